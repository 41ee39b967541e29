namespace a
{
    internal sealed class WindowLoaderLineSite
    {
    }
}
