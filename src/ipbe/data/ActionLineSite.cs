/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class ActionLineSite
	{
		internal static readonly ActionLineSite parentLock;
	}
}
