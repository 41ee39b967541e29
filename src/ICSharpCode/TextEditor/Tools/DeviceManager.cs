namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class DeviceManager
    {
        internal static a.FileCollection ChangeCommand(ToolboxEventArgs context) => context.uiFactory;
    }
}
