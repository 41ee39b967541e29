/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
	internal sealed class ActivityContext
	{
		internal static readonly ActivityContext parentLock;
	}
}
