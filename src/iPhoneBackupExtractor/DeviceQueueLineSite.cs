namespace iPhoneBackupExtractor
{
    internal sealed class DeviceQueueLineSite
    {
        internal static void ChangeCommand(global::iPhoneBackupExtractor.OutlineCollection record, string value) => record.Prefix = value;
    }
}
