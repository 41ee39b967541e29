namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ToolboxService
    {
        internal static string ChangeCommand(System.Windows.Forms.OpenFileDialog dialog) => dialog.FileName;
    }
}
