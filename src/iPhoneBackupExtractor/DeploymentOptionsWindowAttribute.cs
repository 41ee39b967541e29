namespace iPhoneBackupExtractor
{
    internal sealed class DeploymentOptionsWindowAttribute
    {
        internal static System.Management.PropertyData ChangeCommand(System.Management.PropertyDataCollection properties, string propertyName) => properties[propertyName];
    }
}
