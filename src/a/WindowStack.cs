namespace a
{
    internal sealed class WindowStack
    {
        internal static void ChangeCommand(System.Windows.Forms.ListView listView, System.Windows.Forms.View view) => listView.View = view;
    }
}
