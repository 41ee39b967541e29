namespace a
{
    internal sealed class FileSet
    {
    }
}
