namespace a
{
    internal sealed class DeviceListWindowAttribute
    {
    }
}
