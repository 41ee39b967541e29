/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
	internal sealed class ActivityLoaderLineSite
	{
        protected internal static readonly ActivityLoaderLineSite parentLock;
    }
}
