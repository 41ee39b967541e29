namespace a
{
    internal sealed class MenuItemTreeWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.TextBoxBase textBox) => textBox.Paste();
    }
}
