namespace a
{
    internal sealed class DeviceProvider
    {
    }
}
