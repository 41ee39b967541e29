namespace a
{
    internal sealed class FileLoaderLineSite
    {
    }
}
