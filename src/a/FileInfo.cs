namespace a
{
    internal sealed class FileInfo
    {
    }
}
