/*
 * Reads the long ROWID property from a BackupExtractor.CommandList; a null argument throws
 * NullReferenceException.
 */
namespace Namespace
{
    internal sealed class ProcessDictionaryLineSite
    {
        internal static readonly ProcessDictionaryLineSite parentLock;

        internal static long ChangeCommand(BackupExtractor.CommandList person) => person.ROWID;
    }
}
