namespace a
{
    internal sealed class FormEditorLineSite
    {
    }
}
