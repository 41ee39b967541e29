namespace a
{
    internal sealed class DeviceQueueWindowAttribute
    {
    }
}
