/*
 * Sealed class holding one static readonly field of its own type, never initialized.
 */
namespace Namespace
{
    internal sealed class PartitionTreeLineSite
    {
        internal static readonly PartitionTreeLineSite parentLock;
    }
}
