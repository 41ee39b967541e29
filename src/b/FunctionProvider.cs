namespace b
{
    internal sealed class FunctionProvider
    {
        internal static void DetachTextFile(System.Windows.Forms.Control control, bool value) => control.AutoSize = value;
    }
}
