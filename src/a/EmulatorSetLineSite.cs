namespace a
{
    internal sealed class EmulatorSetLineSite
    {
        internal static void ChangeCommand(int exitCode) => System.Environment.Exit(exitCode);
    }
}
