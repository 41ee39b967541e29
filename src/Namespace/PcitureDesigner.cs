/*
 * Sealed class holding a single static readonly self-typed field with no initializer.
 */
namespace Namespace
{
    internal sealed class PcitureDesigner
    {
        internal static readonly PcitureDesigner parentLock;
    }
}
