namespace a
{
    internal sealed class DeploymentStreamLineSite
    {
        internal static void ChangeCommand(System.Net.HttpWebRequest request, string method) => request.Method = method;
    }
}
