/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class ActionContextLineSite
    {
        protected internal static readonly ActionContextLineSite parentLock;
    }
}
