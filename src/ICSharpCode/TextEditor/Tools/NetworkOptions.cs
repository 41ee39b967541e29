namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class NetworkOptions
    {
        internal static object ChangeCommand(System.Windows.Forms.Control control, System.Delegate method) => control.Invoke(method);
    }
}
