/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
    internal sealed class ActivityDesignerLineSite
    {
        internal static readonly ActivityDesignerLineSite parentLock;
    }
}
