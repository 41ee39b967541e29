namespace App
{
    internal sealed class DeviceOptionsWindowAttribute
    {
    }
}
