namespace ipbe.data
{
    internal sealed class AddinStack
    {
        protected internal static readonly AddinStack parentLock;
        /// <summary>
        /// Neither static field is assigned, so both always hold null.
        /// </summary>
        internal static readonly AddinStack outputList;
    }
}
