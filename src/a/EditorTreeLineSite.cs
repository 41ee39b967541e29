namespace a
{
    internal sealed class EditorTreeLineSite
    {
    }
}
