/*
 * Sealed class with a single uninitialized self-typed static readonly field.
 */
namespace Namespace
{
    internal sealed class ProcessManagerLineSite
    {
        internal static readonly ProcessManagerLineSite parentLock;
    }
}
