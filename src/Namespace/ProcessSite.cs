/*
 * Holds one uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class ProcessSite
    {
        internal static readonly ProcessSite parentLock;
    }
}
