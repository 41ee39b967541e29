namespace a
{
    internal sealed class DeviceInvoker
    {
        internal static System.Windows.Forms.CheckBox ChangeCommand() => new System.Windows.Forms.CheckBox();
    }
}
