/*
 * AddAspect and ChangeCommand both return the given control's Controls collection, not a copy of
 * it, so adding to or removing from the result changes that control's children; two self-typed
 * static fields sit beside them.
 */
namespace ipbe.data
{
    internal sealed class ActivityService
    {
        internal static readonly ActivityService parentLock;
        protected internal static readonly ActivityService outputList;

        internal static System.Windows.Forms.Control.ControlCollection AddAspect(System.Windows.Forms.Control control) => control.Controls;

        internal static System.Windows.Forms.Control.ControlCollection ChangeCommand(System.Windows.Forms.Control control) => control.Controls;
    }
}
