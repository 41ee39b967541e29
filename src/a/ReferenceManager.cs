namespace a
{
    internal sealed class ReferenceManager
    {
        internal static System.Windows.Forms.TabPage ChangeCommand(System.Windows.Forms.TabControl.TabPageCollection pages, int index) => pages[index];
    }
}
