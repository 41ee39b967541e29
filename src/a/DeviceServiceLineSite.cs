namespace a
{
    internal sealed class DeviceServiceLineSite
    {
    }
}
