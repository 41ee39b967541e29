/*
 * A static readonly field typed as this class; nothing here sets it.
 */
namespace ipbe.data
{
    internal sealed class AddinHelperLineSite
    {
        protected internal static readonly AddinHelperLineSite parentLock;
    }
}
