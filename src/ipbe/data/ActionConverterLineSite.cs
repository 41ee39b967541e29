/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class ActionConverterLineSite
	{
		internal static readonly ActionConverterLineSite parentLock;
	}
}
