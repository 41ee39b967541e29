/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class ActivityFactoryLineSite
    {
        protected internal static readonly ActivityFactoryLineSite parentLock;
    }
}
