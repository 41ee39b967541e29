/*
 * Declares a sealed class whose single static field is self-typed and left at null.
 */
namespace Namespace
{
    internal sealed class PartitionSettingsLineSite
    {
        internal static readonly PartitionSettingsLineSite parentLock;
    }
}
