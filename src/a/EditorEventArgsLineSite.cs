namespace a
{
    internal sealed class EditorEventArgsLineSite
    {
    }
}
