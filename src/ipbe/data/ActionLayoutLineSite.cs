/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
	internal sealed class ActionLayoutLineSite
	{
		protected internal static readonly ActionLayoutLineSite parentLock;
	}
}
