/*
 * Deletes a named value from a registry key; it throws ArgumentException if no such value exists.
 */
namespace ipbe.data
{
	internal sealed class AddinTypeWindowAttribute
	{
        protected internal static readonly AddinTypeWindowAttribute parentLock;

        internal static void ChangeCommand(Microsoft.Win32.RegistryKey key, string name) => key.DeleteValue(name);
    }
}
