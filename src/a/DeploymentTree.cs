namespace a
{
    internal sealed class DeploymentTree
    {
        internal static object ChangeCommand(System.Resources.ResourceManager resources, string name) => resources.GetObject(name);
    }
}
