namespace a
{
    internal sealed class ToolboxEventArgsWindowAttribute
    {
        internal static Microsoft.Win32.RegistryKey ChangeCommand(Microsoft.Win32.RegistryKey key, string name) => key.OpenSubKey(name);
    }
}
