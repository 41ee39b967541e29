/*
 * Sealed class with a single static readonly field of its own type, never initialized.
 */
namespace Namespace
{
    internal sealed class ProcessCollectionLineSite
    {
        internal static readonly ProcessCollectionLineSite parentLock;
    }
}
