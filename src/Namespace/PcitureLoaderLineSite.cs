/*
 * Sealed class with one static readonly field of its own type, never initialized.
 */
namespace Namespace
{
    internal sealed class PcitureLoaderLineSite
    {
        internal static readonly PcitureLoaderLineSite parentLock;
    }
}
