/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
	internal sealed class ActivityEventArgs
	{
		protected internal static readonly ActivityEventArgs parentLock;
	}
}
