namespace a
{
    internal sealed class DeviceResolver
    {
    }
}
