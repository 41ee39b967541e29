/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
	internal sealed class ActivityTreeLineSite
	{
        internal static readonly ActivityTreeLineSite parentLock;
    }
}
