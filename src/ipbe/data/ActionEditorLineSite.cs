/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
    internal sealed class ActionEditorLineSite
    {
        protected internal static readonly ActionEditorLineSite parentLock;
    }
}
