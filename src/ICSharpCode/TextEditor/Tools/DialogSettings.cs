namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class DialogSettings
    {
        internal static System.Drawing.Icon ChangeCommand(System.Windows.Forms.Form form) => form.Icon;
    }
}
