/*
 * Gives view models three public flags, with selected starting true. A file-system subclass adds
 * domain, itemPath and name, which only subclasses can set (and, for domain and name, the rest of
 * the assembly too).
 */
namespace ipbe.presenter
{
    public class DataViewModel
    {

        public bool maskedInPreviewer;
        public bool deleted;
        /// <summary>
        /// The only flag that starts true: a new model counts as selected until something clears
        /// it.
        /// </summary>
        public bool selected = true;

        protected DataViewModel()
        { }
    }
    public class FSBase : DataViewModel
    {
        /// <summary>
        /// example: MediaDomain
        /// </summary>
        public string domain { get; protected internal set; }
        /// <summary>
        /// example: Media/DCIM
        /// </summary>
        public string itemPath { get; protected set; }
        /// <summary>
        /// example: DCIM; DCIM.PLIST
        /// </summary>
        public string name { get; protected internal set; }


        protected FSBase()
        {
        }
    }
}
