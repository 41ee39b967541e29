namespace a
{
    internal sealed class DeviceInvoker
    {
    }
}
