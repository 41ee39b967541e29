namespace a
{
    internal sealed class FileTypeWindowAttribute
    {
    }
}
