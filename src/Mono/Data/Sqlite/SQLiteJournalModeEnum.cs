namespace Mono.Data.Sqlite
{
    //http://www.sqlite.org/pragma.html#pragma_journal_mode
    //PRAGMA schema.journal_mode = DELETE | TRUNCATE | PERSIST | MEMORY | WAL | OFF
    public enum SQLiteJournalModeEnum
    {
        Delete = 0,
        Persist = 1,
        Off = 2,
    }
}
