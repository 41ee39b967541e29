namespace a
{
    internal sealed class EditorStack
    {
    }
}
