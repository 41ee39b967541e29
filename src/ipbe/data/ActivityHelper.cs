/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class ActivityHelper
	{
		protected internal static readonly ActivityHelper parentLock;
	}
}
