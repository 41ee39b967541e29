/*
 * Keeps a shared self-instance and copies a sequence into a new List, the same operation as
 * StubTreeLineSite's method, throwing when the sequence is null.
 */
namespace a
{
    internal sealed class ToolbarAttributeLineSite
    {
        internal static readonly ToolbarAttributeLineSite parentLock = new ToolbarAttributeLineSite();

        internal static System.Collections.Generic.List<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> items) => new System.Collections.Generic.List<T>(items);
    }
}
