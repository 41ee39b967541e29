/*
 * A static readonly field typed as this class; nothing here sets it.
 */
namespace ipbe.data
{
	internal sealed class AddinStackLineSite
	{
        internal static readonly AddinStackLineSite parentLock;
    }
}
