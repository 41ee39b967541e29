/*
 * Sealed class whose single static field of its own type is never initialized.
 */
namespace Namespace
{
    internal sealed class ProcessTypeLineSite
    {
        internal static readonly ProcessTypeLineSite parentLock;
    }
}
