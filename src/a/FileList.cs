namespace a
{
    internal sealed class FileList
    {
        internal static string ChangeCommand(System.IO.FileInfo fileInfo) => fileInfo.DirectoryName;
    }
}
