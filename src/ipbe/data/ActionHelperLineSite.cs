/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class ActionHelperLineSite
    {
        internal static readonly ActionHelperLineSite parentLock;
    }
}
