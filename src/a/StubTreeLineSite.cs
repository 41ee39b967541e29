/*
 * Keeps a shared self-instance and copies a sequence into a new List, so later additions to or
 * removals from the source leave the copy unchanged.
 */
namespace a
{
    internal sealed class StubTreeLineSite
    {
        internal static readonly StubTreeLineSite parentLock = new StubTreeLineSite();

        internal static System.Collections.Generic.List<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> collection) => new System.Collections.Generic.List<T>(collection);
    }
}
