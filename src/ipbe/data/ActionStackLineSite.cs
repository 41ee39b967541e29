/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class ActionStackLineSite
    {
        protected internal static readonly ActionStackLineSite parentLock;
    }
}
