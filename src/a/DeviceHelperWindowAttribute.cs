namespace a
{
    internal sealed class DeviceHelperWindowAttribute
    {
    }
}
