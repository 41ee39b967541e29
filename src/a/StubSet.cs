namespace a
{
    /// <summary>
    /// Holds text fields for one contact entry. Only five of the eight fields appear in ToString;
    /// optionsID and fontPosition are never printed.
    /// </summary>
    public sealed class StubSet
    {
        public string parentLock;

        public string outputList;

        public string windowLength;

        public string colorAvailable;

        public string keywordsDisposed;

        public string optionsID;

        public string activeWindow;

        public string fontPosition;

        public StubSet()
        {
        }

        /// <summary>
        /// Formats parentLock, then a nested string built from the other five fields in their
        /// listed order, which differs from the field declaration order.
        /// </summary>
        public override string ToString()
        {
            return DriveDesigner.ChangeCommand(ActionTree.ChangeCommand(129), new string[]
            {
                parentLock,
                DriveDesigner.ChangeCommand(ActionTree.ChangeCommand(64803), new string[]
                {
                    outputList,
                    colorAvailable,
                    windowLength,
                    activeWindow,
                    keywordsDisposed
                })
            });
        }
    }
}
