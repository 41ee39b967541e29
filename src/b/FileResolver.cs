namespace b
{
    internal sealed class FileResolver
    {
    }
}
