namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ReferenceSite
    {
        internal static void ChangeCommand(System.Windows.Forms.FileDialog dialog, string filter) => dialog.Filter = filter;
    }
}
