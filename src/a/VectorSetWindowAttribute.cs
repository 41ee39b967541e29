namespace a
{
    internal sealed class VectorSetWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.TextBoxBase textBox) => textBox.Copy();
    }
}
