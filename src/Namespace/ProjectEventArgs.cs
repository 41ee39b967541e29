/*
 * Sealed class carrying one static readonly field of its own type, left null.
 */
namespace Namespace
{
    internal sealed class ProjectEventArgs
    {
        internal static readonly ProjectEventArgs parentLock;
    }
}
