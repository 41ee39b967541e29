namespace a
{
    internal sealed class FormEditorWindowAttribute
    {
        internal static FormService ChangeCommand(PcitureConverter form) => form.submit;
    }
}
