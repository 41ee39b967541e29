/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class AddinLineSite
	{
		internal static readonly AddinLineSite parentLock;
	}
}
