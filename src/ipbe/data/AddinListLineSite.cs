/*
 * A static readonly field typed as this class; nothing here sets it.
 */
namespace ipbe.data
{
	internal sealed class AddinListLineSite
	{
        protected internal static readonly AddinListLineSite parentLock;
    }
}
