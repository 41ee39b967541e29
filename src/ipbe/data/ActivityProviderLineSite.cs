/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class ActivityProviderLineSite
    {
        protected internal static readonly ActivityProviderLineSite parentLock;
    }
}
