namespace ipbe.data
{
    internal sealed class ActivityList
    {
        protected internal static readonly ActivityList parentLock;

        /// <summary>
        /// Neither static field is assigned, so both always hold null.
        /// </summary>
        internal static readonly ActivityList outputList;
    }
}
