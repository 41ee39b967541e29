/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
	internal sealed class AddinTableLineSite
	{
        protected internal static readonly AddinTableLineSite parentLock;
    }

}
