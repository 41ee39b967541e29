namespace a
{
    internal sealed class DirectoryInfo
    {
    }
}
