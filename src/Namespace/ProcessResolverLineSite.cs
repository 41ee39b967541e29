/*
 * Sealed class whose single self-typed static field is null by default.
 */
namespace Namespace
{
    internal sealed class ProcessResolverLineSite
    {
        internal static readonly ProcessResolverLineSite parentLock;
    }
}
