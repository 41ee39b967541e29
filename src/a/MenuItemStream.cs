namespace a
{
    internal sealed class MenuItemStream
    {
        internal static void ChangeCommand(System.Windows.Forms.MethodInvoker invoker) => invoker.Invoke();
    }
}
