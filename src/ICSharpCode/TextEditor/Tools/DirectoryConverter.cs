namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class DirectoryConverter
    {
        internal static void ChangeCommand(System.Windows.Forms.Cursor cursor) => System.Windows.Forms.Cursor.Current = cursor;
    }
}
