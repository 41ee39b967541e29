namespace b
{
    internal sealed class DirectoryManager
    {
        internal static object DetachTextFile(System.Resources.ResourceManager resources, string name) => resources.GetObject(name);
    }
}
