namespace a
{
    internal sealed class DeviceInfoWindowAttribute
    {
    }
}
