namespace a
{
    /// <summary>
    /// Minimal row holder: a numeric id and one text value.
    /// </summary>
    public sealed class BookmarkHelper : ipbe.presenter.SQL.EquatableRecord
    {
        public long parentLock;

        public string valueText;

        public BookmarkHelper()
        {
        }
    }
}
