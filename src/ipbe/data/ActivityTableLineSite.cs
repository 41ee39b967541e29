/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
    internal sealed class ActivityTableLineSite
    {
        protected internal static readonly ActivityTableLineSite parentLock;
    }    
}
