/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class AddinConverterLineSite
	{
		internal static readonly AddinConverterLineSite parentLock;
	}
}
