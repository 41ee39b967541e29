/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
	internal sealed class ActivityLayoutLineSite
	{
        internal static readonly ActivityLayoutLineSite parentLock;
    }
}
