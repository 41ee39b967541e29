namespace a
{
    internal sealed class RegistryDictionaryWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.TextBoxBase textBox) => textBox.Cut();
    }
}
