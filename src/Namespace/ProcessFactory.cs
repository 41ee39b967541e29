/*
 * Sealed class whose single self-typed static readonly field stays unset.
 */
namespace Namespace
{
    internal sealed class ProcessFactory
    {
        internal static readonly ProcessFactory parentLock;
    }
}
