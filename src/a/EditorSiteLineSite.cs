namespace a
{
    internal sealed class EditorSiteLineSite
    {
    }
}
