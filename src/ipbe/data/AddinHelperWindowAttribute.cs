/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
    internal sealed class AddinHelperWindowAttribute
    {
        protected internal static readonly AddinHelperWindowAttribute parentLock;
    }
}
