namespace a
{
    internal sealed class BitmapType
    {
        internal static void ChangeCommand(System.Windows.Forms.Control.ControlCollection controls) => controls.Clear();
    }
}
