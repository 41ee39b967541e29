namespace iPhoneManager
{
    /// <summary>
    /// The fixed-size header at the start of a database file, as AssistantDesigner.ReadHeader
    /// reads it.
    /// </summary>
    internal sealed class RegistryDesigner
    {
        public string parentLock;
        public int anj;
        public int outputList;
        public int windowLength;
        public int colorAvailable;
        public int keywordsDisposed;
        public int optionsID;
        public int activeWindow;
        public int fontPosition;
        public int fontLength;
        public int previousManager;
        public int handlerHandle;
        public int cancelMap;
        public FormTable ank;
        public int previousCategory;
        public int propStoreLength;
        public ProjectTree anl;
        public int lastNode;
        public int messageEnabled;
        public int lastHandler;
        public int parentFont;
        public string anm;
        public int previousTimer;
    }
}
