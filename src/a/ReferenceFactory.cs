namespace a
{
    internal sealed class ReferenceFactory
    {
        internal static System.Drawing.Color ChangeCommand() => System.Drawing.SystemColors.ControlText;
    }
}
