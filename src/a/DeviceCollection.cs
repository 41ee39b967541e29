namespace a
{
    internal sealed class DeviceCollection
    {
    }
}
