/*
 * Lists the value names under an open registry key; a key that holds no values gives an empty
 * array.
 */
namespace Namespace
{
    internal sealed class ProcessListWindowAttribute
    {
        internal static readonly ProcessListWindowAttribute parentLock;

        internal static string[] ChangeCommand(Microsoft.Win32.RegistryKey key) => key.GetValueNames();
    }
}
