namespace a
{
    internal sealed class EditorToken
    {
        internal static System.Windows.Forms.ListViewItem ChangeCommand(string text) => new System.Windows.Forms.ListViewItem(text);
    }
}
