namespace a
{
    internal sealed class FileList
    {
    }
}
