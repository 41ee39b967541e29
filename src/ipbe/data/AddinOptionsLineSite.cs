/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class AddinOptionsLineSite
    {
        internal static readonly AddinOptionsLineSite parentLock;
    }
}
