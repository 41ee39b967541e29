/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class AddinFactoryLineSite
	{
		protected internal static readonly AddinFactoryLineSite parentLock;
	}
}
