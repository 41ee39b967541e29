namespace iPhoneBackupExtractor
{
    internal sealed class DeploymentResolver
    {
    }
}
