namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class BitmapDictionary
    {
        internal static void ChangeCommand(a.ResourceFactory menuItem, a.MenuTree configuration) => menuItem.configuration = configuration;
    }
}
