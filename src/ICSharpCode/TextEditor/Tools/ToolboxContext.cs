namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ToolboxContext
    {
        internal static void ChangeCommand(bool defaultValue) => System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(defaultValue);
    }
}
