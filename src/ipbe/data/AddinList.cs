namespace ipbe.data
{
    internal sealed class AddinList
    {
        internal static readonly AddinList parentLock;
    }
}
