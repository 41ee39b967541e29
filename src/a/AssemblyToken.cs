namespace a
{
    internal sealed class AssemblyToken
    {
        internal static void ChangeCommand(System.Windows.Forms.Timer timer, bool value) => timer.Enabled = value;
    }
}
