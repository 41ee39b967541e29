namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class DeploymentProvider
    {
        internal static void ChangeCommand() => System.Windows.Forms.Application.DoEvents();
    }
}
