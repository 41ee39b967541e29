/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class AspectConverterLineSite
	{
		internal static readonly AspectConverterLineSite parentLock;
	}
}
