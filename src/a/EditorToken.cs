namespace a
{
    internal sealed class EditorToken
    {
    }
}
