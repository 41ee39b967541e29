/*
 * Holds one uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class ProcessLayoutLineSite
    {
        internal static readonly ProcessLayoutLineSite parentLock;
    }
}
