/*
 * Keeps a shared self-instance and writes a named value under an open registry key, choosing the
 * registry value kind from the object's type.
 */
namespace a
{
    internal sealed class SymbolEditorWindowAttribute
    {
        protected internal static readonly SymbolEditorWindowAttribute parentLock = new SymbolEditorWindowAttribute();

        internal static void ChangeCommand(Microsoft.Win32.RegistryKey key, string name, object value) => key.SetValue(name, value);
    }
}
