namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class WindowScope
    {
        internal static void ChangeCommand(System.Windows.Forms.FileDialog dialog, string value) => dialog.InitialDirectory = value;
    }
}
