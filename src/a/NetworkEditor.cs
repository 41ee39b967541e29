namespace a
{
    internal sealed class NetworkEditor
    {
        internal static System.IO.DirectoryInfo ChangeCommand(string path) => System.IO.Directory.CreateDirectory(path);
    }
}
