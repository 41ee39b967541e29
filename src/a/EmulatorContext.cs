namespace a
{
    internal sealed class EmulatorContext
    {
        internal static System.Windows.Forms.Panel ChangeCommand() => new System.Windows.Forms.Panel();
    }
}
