namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class MemoryToken
    {
        internal static System.Windows.Forms.DialogResult ChangeCommand(System.Windows.Forms.CommonDialog dialog) => dialog.ShowDialog();
    }
}
