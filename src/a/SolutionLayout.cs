namespace a
{
    internal sealed class SolutionLayout
    {
        internal static void ChangeCommand(System.Windows.Forms.Form form, System.Windows.Forms.IButtonControl button) => form.AcceptButton = button;
    }
}
