namespace a
{
    internal sealed class FileSettings
    {
    }
}
