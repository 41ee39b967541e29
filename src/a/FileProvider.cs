namespace a
{
    internal sealed class FileProvider
    {
    }
}
