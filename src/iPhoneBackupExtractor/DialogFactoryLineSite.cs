namespace iPhoneBackupExtractor
{
    internal sealed class DialogFactoryLineSite
    {
        internal static System.IO.StreamReader ChangeCommand(System.Diagnostics.Process process) => process.StandardOutput;
    }
}
