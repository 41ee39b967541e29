namespace a
{
    internal sealed class DirectoryTable
    {
    }
}
