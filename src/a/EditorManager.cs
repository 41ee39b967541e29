namespace a
{
    internal sealed class EditorManager
    {
    }
}
