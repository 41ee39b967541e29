/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class AddinSerializerLineSite
    {
        protected internal static readonly AddinSerializerLineSite parentLock;
    }
}
