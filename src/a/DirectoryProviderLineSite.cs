namespace a
{
    internal sealed class DirectoryProviderLineSite
    {
    }
}
