namespace a
{
    internal sealed class FileStream
    {
    }
}
