namespace a
{
    internal sealed class EditorListLineSite
    {
    }
}
