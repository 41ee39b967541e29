/*
 * Keeps a shared self-instance. Two methods set a control's Name in the same way. A third copies a
 * sequence into a new List, so later additions to or removals from the source leave that list
 * unchanged.
 */
namespace a
{
    internal sealed class TextFileSite
    {
        internal static readonly TextFileSite parentLock = new TextFileSite();

        internal static void DetachTextFile(System.Windows.Forms.Control control, string name) => control.Name = name;
        internal static void ProcessContext(System.Windows.Forms.Control control, string name) => control.Name = name;
        internal static System.Collections.Generic.List<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> items) => new System.Collections.Generic.List<T>(items);
    }
}
