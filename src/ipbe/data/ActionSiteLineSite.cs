/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
    internal sealed class ActionSiteLineSite
    {
        protected internal static readonly ActionSiteLineSite parentLock;
    }
}
