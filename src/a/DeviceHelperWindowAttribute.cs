namespace a
{
    internal sealed class DeviceHelperWindowAttribute
    {
        internal static System.Drawing.Color ChangeCommand() => System.Drawing.SystemColors.Window;
    }
}
