namespace a
{
    internal sealed class DeviceSiteWindowAttribute
    {
    }
}
