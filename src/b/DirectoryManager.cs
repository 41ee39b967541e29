namespace b
{
    internal sealed class DirectoryManager
    {
    }
}
