namespace a
{
    internal sealed class MethodLoader
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, int value) => control.Height = value;
    }
}
