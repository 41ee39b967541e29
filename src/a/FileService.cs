namespace a
{
    internal sealed class FileService
    {
    }
}
