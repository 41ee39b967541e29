/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
    internal sealed class ActionProviderLineSite
    {
		internal static readonly ActionProviderLineSite parentLock;
    }
}
