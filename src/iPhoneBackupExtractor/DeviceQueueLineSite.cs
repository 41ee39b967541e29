namespace iPhoneBackupExtractor
{
    internal sealed class DeviceQueueLineSite
    {
    }
}
