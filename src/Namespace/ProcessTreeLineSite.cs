/*
 * Sealed class with one self-typed static readonly field, null by default.
 */
namespace Namespace
{
    internal sealed class ProcessTreeLineSite
    {
        internal static readonly ProcessTreeLineSite parentLock;
    }
}
