/*
 * Holds one static readonly field of its own type, null by default.
 */
namespace Namespace
{
    internal sealed class ProcessAttributeLineSite
    {
        internal static readonly ProcessAttributeLineSite parentLock;
    }
}
