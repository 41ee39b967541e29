namespace a
{
    internal sealed class WindowCollectionLineSite
    {
    }
}
