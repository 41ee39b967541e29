namespace a
{
    internal sealed class DeploymentCollection
    {
        internal static string ChangeCommand(string str0, string str1) => string.Concat(str0, str1);
    }
}
