namespace iPhoneBackupExtractor
{
    internal sealed class BookmarkOptionsWindowAttribute
    {
        internal static System.Management.PropertyDataCollection ChangeCommand(System.Management.ManagementBaseObject managementObject) => managementObject.Properties;
    }
}
