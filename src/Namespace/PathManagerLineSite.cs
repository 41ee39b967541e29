/*
 * Sealed class with one uninitialized static readonly self-typed field.
 */
namespace Namespace
{
    internal sealed class PathManagerLineSite
    {
        internal static readonly PathManagerLineSite parentLock;
    }
}
