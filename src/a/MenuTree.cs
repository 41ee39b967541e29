namespace a
{
    using System.Collections.Generic;
    using ipbe.presenter;

    /// <summary>
    /// Holds the display state of a tree entry; parentLock is its text.
    /// </summary>
    public sealed class MenuTree
    {
        public bool aaj;
        
        public bool outputList;
        
        /// <summary>
        /// Starts out empty rather than null, so ToString never returns null until something
        /// assigns null.
        /// </summary>
        public string parentLock = string.Empty;
        
        public bool windowLength;
        
        public List<DVMTagAttribute> aak = new List<DVMTagAttribute>();
        
        public List<DVMTagAttribute> aal = new List<DVMTagAttribute>();
        
        /// <summary>
        /// optionsID and fontPosition start as true; every other flag starts as false.
        /// </summary>
        public bool optionsID = true;
        
        public Dictionary<DVMTagAttribute, object> aam = new Dictionary<DVMTagAttribute, object>();
        
        public Dictionary<int, string> aan = new Dictionary<int, string>();
        
        public bool colorAvailable;
        
        public bool keywordsDisposed;

        public bool activeWindow;

        public bool fontPosition = true;

        /// <summary>Gets the represented text.</summary>
        /// <returns>The represented text.</returns>
        public override string ToString()
        {
            return parentLock;
        }
    }
}
