namespace a
{
    internal sealed class DirectoryFactoryLineSite
    {
        internal static void ChangeCommand(System.Diagnostics.Process process) => process.WaitForExit();
    }
}
