/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
	internal sealed class ActivitySiteLineSite
	{
        protected internal static readonly ActivitySiteLineSite parentLock;
    }
}
