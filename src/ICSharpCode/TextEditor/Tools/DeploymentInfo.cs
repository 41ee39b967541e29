namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class DeploymentInfo
    {
        internal static void ChangeCommand(System.Windows.Forms.FileDialog dialog, string value) => dialog.FileName = value;
    }
}
