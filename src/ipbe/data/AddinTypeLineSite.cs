/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class AddinTypeLineSite
	{
        internal static readonly AddinTypeLineSite parentLock;
    }
}
