/*
 * Reads a named value from an open registry key, getting null when no value has that name.
 */
namespace Namespace
{
    internal sealed class PluginStreamWindowAttribute
    {
        internal static readonly PluginStreamWindowAttribute parentLock;

        internal static object ChangeCommand(Microsoft.Win32.RegistryKey key, string name) => key.GetValue(name);
    }
}
