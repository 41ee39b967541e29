/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class ActionTableLineSite
	{
		internal static readonly ActionTableLineSite parentLock;
	}
}
