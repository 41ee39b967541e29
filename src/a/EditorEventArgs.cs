namespace a
{
    internal sealed class EditorEventArgs
    {
    }
}
