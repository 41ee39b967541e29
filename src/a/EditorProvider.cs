namespace a
{
    internal sealed class EditorProvider
    {
    }
}
