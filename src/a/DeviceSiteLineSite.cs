namespace a
{
    internal sealed class DeviceSiteLineSite
    {
    }
}
