namespace a
{
    internal sealed class DeviceListLineSite
    {
    }
}
