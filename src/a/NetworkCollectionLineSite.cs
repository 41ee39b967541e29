namespace a
{
    internal sealed class NetworkCollectionLineSite
    {
        internal static System.DateTime ChangeCommand(System.IO.FileSystemInfo info) => info.LastWriteTimeUtc;
    }
}
