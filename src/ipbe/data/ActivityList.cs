/*
 * AddAspect and ChangeCommand both call PerformLayout on the given control, so either one forces
 * that control to lay out its children at once; two self-typed static fields sit beside them.
 */
namespace ipbe.data
{
    internal sealed class ActivityList
    {
        protected internal static readonly ActivityList parentLock;

        internal static readonly ActivityList outputList;

        internal static void AddAspect(System.Windows.Forms.Control control) => control.PerformLayout();
        internal static void ChangeCommand(System.Windows.Forms.Control control) => control.PerformLayout();
    }
}
