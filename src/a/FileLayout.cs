namespace a
{
    internal sealed class FileLayout
    {
        internal static void ChangeCommand() => System.Windows.Forms.Application.Exit();
    }
}
