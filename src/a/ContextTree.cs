namespace a
{
    internal sealed class ContextTree
    {
        internal static void ChangeCommand(string path, bool recursive) => System.IO.Directory.Delete(path, recursive);
    }
}
