/*
 * Keeps a shared self-instance and sets whether a process started from this ProcessStartInfo runs
 * without creating a new window.
 */
namespace a
{
    internal sealed class SymbolDictionaryLineSite
    {
        protected internal static readonly SymbolDictionaryLineSite parentLock = new SymbolDictionaryLineSite();

        internal static void ChangeCommand(System.Diagnostics.ProcessStartInfo startInfo, bool value) => startInfo.CreateNoWindow = value;
    }
}
