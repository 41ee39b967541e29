/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class ActivityLoader
    {
        protected internal static readonly ActivityLoader parentLock;
    }   
}
