namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class WindowStream
    {
        internal static void ChangeCommand() => System.Windows.Forms.Application.Exit();
    }
}
