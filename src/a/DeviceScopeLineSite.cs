namespace a
{
    internal sealed class DeviceScopeLineSite
    {
    }
}
