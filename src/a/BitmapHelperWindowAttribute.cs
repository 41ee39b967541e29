namespace a
{
    internal sealed class BitmapHelperWindowAttribute
    {
        internal static string[] ChangeCommand(Microsoft.Win32.RegistryKey key) => key.GetSubKeyNames();
    }
}
