/*
 * Sealed class whose single self-typed static readonly field nothing sets.
 */
namespace Namespace
{
    internal sealed class PcitureEditorLineSite
    {
        internal static readonly PcitureEditorLineSite parentLock;
    }
}
