namespace a
{
    /// <summary>
    /// Row holder with three numeric ids, two text values and a binary payload.
    /// </summary>
    public sealed class WindowCollection : ipbe.presenter.SQL.EquatableRecord
    {
        public long parentLock;

        public long outputList;

        public long windowLength;

        public string titleText;

        public string valueText;

        public byte[] payload;

        public WindowCollection()
        {
        }
    }
}
