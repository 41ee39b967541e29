namespace a
{
    internal sealed class AssemblyLayoutWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.Form form) => form.Activate();
    }
}
