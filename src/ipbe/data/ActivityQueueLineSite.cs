/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
    internal sealed class ActivityQueueLineSite
    {
        protected internal static readonly ActivityQueueLineSite parentLock;
    }    
}
