namespace a
{
    internal sealed class DeviceFactoryWindowAttribute
    {
    }
}
