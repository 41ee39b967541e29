namespace a
{
    internal sealed class DatabaseScope
    {
        internal static void AddAspect(System.Windows.Forms.Form form) => form.Close();

        internal static void ChangeCommand(System.Windows.Forms.Form form) => form.Close();
    }
}
