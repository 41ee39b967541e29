/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class ActivityStreamLineSite
    {
        internal static readonly ActivityStreamLineSite parentLock;
    }    
}
