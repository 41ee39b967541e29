namespace a
{
    internal sealed class FileEventArgsWindowAttribute
    {
    }
}
