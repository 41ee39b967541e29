/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class AddinSettingsLineSite
	{
		internal static readonly AddinSettingsLineSite parentLock;
    }
}
