namespace a
{
    internal sealed class ToolboxEditorWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.Label label, bool value) => label.UseCompatibleTextRendering = value;
    }
}
