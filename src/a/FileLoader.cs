namespace a
{
    internal sealed class FileLoader
    {
    }
}
