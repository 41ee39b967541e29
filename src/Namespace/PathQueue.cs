/*
 * Holds two null self-typed fields and two methods that both report whether a control's window
 * handle exists yet, which is false before the handle is first created.
 */
namespace Namespace
{
    internal sealed class PathQueue
    {
        internal static readonly PathQueue parentLock;
        internal static readonly PathQueue outputList;

        internal static bool AddAspect(System.Windows.Forms.Control control) => control.IsHandleCreated;
        internal static bool ChangeCommand(System.Windows.Forms.Control control) => control.IsHandleCreated;
    }
}
