namespace iPhoneBackupExtractor
{
    internal sealed class DirectoryProviderWindowAttribute
    {
        internal static int ChangeCommand(System.Version version) => version.Minor;
    }
}
