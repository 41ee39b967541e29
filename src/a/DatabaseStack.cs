namespace a
{
    internal sealed class DatabaseStack
    {
        internal static void AddAspect(System.Windows.Forms.Control control, System.Windows.Forms.Padding margin) => control.Margin = margin;

        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Windows.Forms.Padding padding) => control.Padding = padding;
    }
}
