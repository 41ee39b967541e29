/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
	internal sealed class AddinInvokerLineSite
	{
		protected internal static readonly AddinInvokerLineSite parentLock;
	}
}
