namespace iPhoneBackupExtractor
{
    internal sealed class FunctionOptionsWindowAttribute
    {
        internal static Microsoft.Win32.RegistryKey ChangeCommand(Microsoft.Win32.RegistryKey key, string subkey) => key.CreateSubKey(subkey);
    }
}
