/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
	internal sealed class AspectCollection
	{
		internal static readonly AspectCollection parentLock;
	}
}
