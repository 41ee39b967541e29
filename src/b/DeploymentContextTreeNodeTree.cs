namespace b
{
    internal sealed class DeploymentContextTreeNodeTree
    {
        internal static void DetachTextFile(System.IO.Stream stream) => stream.Flush();
    }
}
