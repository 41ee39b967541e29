namespace iPhoneManager
{
    internal sealed class DeviceFactoryLineSite
    {
    }
}
