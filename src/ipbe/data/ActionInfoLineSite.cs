/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class ActionInfoLineSite
	{
		protected internal static readonly ActionInfoLineSite parentLock;
	}
    
}
