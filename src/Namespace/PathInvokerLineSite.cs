/*
 * Sealed class holding a single uninitialized self-typed static readonly field.
 */
namespace Namespace
{
    internal sealed class PathInvokerLineSite
    {
        internal static readonly PathInvokerLineSite parentLock;
    }
}
