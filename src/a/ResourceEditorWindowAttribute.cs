namespace a
{
    internal sealed class ResourceEditorWindowAttribute
    {
    }
}
