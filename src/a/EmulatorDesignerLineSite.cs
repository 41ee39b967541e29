namespace a
{
    internal sealed class EmulatorDesignerLineSite
    {
        internal static System.AppDomain ChangeCommand() => System.AppDomain.CurrentDomain;
    }
}
