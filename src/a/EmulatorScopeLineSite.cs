namespace a
{
    internal sealed class EmulatorScopeLineSite
    {
        internal static System.Diagnostics.ProcessStartInfo ChangeCommand(System.Diagnostics.Process process) => process.StartInfo;
    }
}
