namespace a
{
    internal sealed class EditorLayout
    {
    }
}
