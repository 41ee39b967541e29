namespace a
{
    internal sealed class MenuEditorWindowAttribute
    {
    }
}
