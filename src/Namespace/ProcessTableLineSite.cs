/*
 * Sealed class with a single uninitialized self-typed static readonly field.
 */
namespace Namespace
{
    internal sealed class ProcessTableLineSite
    {
        internal static readonly ProcessTableLineSite parentLock;
    }
}
