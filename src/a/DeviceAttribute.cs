namespace a
{
    internal sealed class DeviceAttribute
    {
    }
}
