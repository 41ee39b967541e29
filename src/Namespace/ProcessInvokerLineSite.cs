/*
 * Sealed class whose one static readonly field of its own type stays null.
 */
namespace Namespace
{
    internal sealed class ProcessInvokerLineSite
    {
        internal static readonly ProcessInvokerLineSite parentLock;
    }
}
