/*
 * Sealed class with one static readonly self-typed field and no initializer for it.
 */
namespace Namespace
{
    internal sealed class PartitionSiteLineSite
    {
        internal static readonly PartitionSiteLineSite parentLock;
    }
}
