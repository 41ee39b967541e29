namespace App
{
    internal sealed class DeviceOptionsWindowAttribute
    {
        internal static bool ChangeCommand(ipbe.data.AspectContext check) => check();
    }
}
