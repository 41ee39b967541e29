/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class AddinAttributeWindowAttribute
    {
        internal static readonly AddinAttributeWindowAttribute parentLock;
    }
}
