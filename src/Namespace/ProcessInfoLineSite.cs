/*
 * Sealed class carrying one static readonly field of its own type, never initialized.
 */
namespace Namespace
{
    internal sealed class ProcessInfoLineSite
    {
        internal static readonly ProcessInfoLineSite parentLock;
    }
}
