namespace a
{
    internal sealed class EditorSerializer
    {
    }
}
