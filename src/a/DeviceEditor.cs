namespace a
{
    internal sealed class DeviceEditor
    {
    }
}
