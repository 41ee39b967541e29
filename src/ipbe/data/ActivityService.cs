namespace ipbe.data
{
    internal sealed class ActivityService
    {
        internal static readonly ActivityService parentLock;
        /// <summary>
        /// Neither static field is assigned, so both always hold null.
        /// </summary>
        protected internal static readonly ActivityService outputList;
    }
}
