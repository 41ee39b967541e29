/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
	internal sealed class AddinTreeLineSite
	{
        internal static readonly AddinTreeLineSite parentLock;
    }
}
