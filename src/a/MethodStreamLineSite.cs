namespace a
{
    internal sealed class MethodStreamLineSite
    {
        internal static void ChangeCommand(System.Diagnostics.ProcessStartInfo startInfo, bool value) => startInfo.ErrorDialog = value;
    }
}
