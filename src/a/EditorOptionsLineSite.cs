namespace a
{
    internal sealed class EditorOptionsLineSite
    {
    }
}
