namespace a
{
    internal sealed class DeviceQueueWindowAttribute
    {
        internal static System.Drawing.Font ChangeCommand(System.Drawing.FontFamily family, float emSize, System.Drawing.FontStyle style) => new System.Drawing.Font(family, emSize, style);
    }
}
