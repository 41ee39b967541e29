namespace a
{
    internal sealed class DeviceContext
    {
    }
}
