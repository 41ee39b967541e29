/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class ActionDictionaryLineSite
    {
        protected internal static readonly ActionDictionaryLineSite parentLock;
    }
}
