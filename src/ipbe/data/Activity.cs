/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
	internal sealed class Activity
	{
        protected internal static readonly Activity parentLock;
    }
}
