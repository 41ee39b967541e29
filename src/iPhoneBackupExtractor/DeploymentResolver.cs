namespace iPhoneBackupExtractor
{
    internal sealed class DeploymentResolver
    {
        internal static System.Collections.Generic.Dictionary<string, int> ChangeCommand() => new System.Collections.Generic.Dictionary<string, int>();
    }
}
