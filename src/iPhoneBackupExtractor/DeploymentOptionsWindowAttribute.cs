namespace iPhoneBackupExtractor
{
    internal sealed class DeploymentOptionsWindowAttribute
    {
    }
}
