/*
 * Sealed class carrying one static readonly field of its own type, left null.
 */
namespace Namespace
{
    internal sealed class ProcessTable
    {
        internal static readonly ProcessTable parentLock;
    }
}
