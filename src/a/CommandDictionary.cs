namespace a
{
    /// <summary>
    /// Optional overrides: null or -1 mean "take the value from the parent entry".
    /// </summary>
    public sealed class CommandDictionary
    {
        public string parentLock;

        public int sn;

        public int outputList;

        public CommandDictionary(string path = null, int fileDataType = -1, int fileType = -1)
        {
            this.parentLock = path;
            this.sn = fileDataType;
            this.outputList = fileType;
        }

        /// <summary>
        /// Fills only fields still unset, so values given by the caller win.
        /// </summary>
        public void ChangeCommand(DeviceSite fileData)
        {
            if (this.parentLock == null)
            {
                this.parentLock = fileData.uk;
            }
            if (this.sn == -1)
            {
                this.sn = fileData.uo;
            }
            if (this.outputList == -1)
            {
                this.outputList = fileData.up;
            }
        }
    }
}
