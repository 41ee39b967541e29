namespace a
{
    internal sealed class FileStack
    {
    }
}
