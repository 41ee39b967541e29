/*
 * Returns a DictionaryEntry's Value, which may be null; the entry is passed by ref, so the struct
 * is read in place.
 */
namespace Namespace
{
    internal sealed class PcitureTableLineSite
    {
        internal static readonly PcitureTableLineSite parentLock;

        internal static object ChangeCommand(ref System.Collections.DictionaryEntry entry) => entry.Value;
    }
}
