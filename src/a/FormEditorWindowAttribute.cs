namespace a
{
    internal sealed class FormEditorWindowAttribute
    {
    }
}
