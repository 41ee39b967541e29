namespace a
{
    internal sealed class MenuServiceWindowAttribute
    {
        internal static System.Action<TextFileFactory> ChangeCommand(ToolbarManager manager) => manager.mode;
    }
}
