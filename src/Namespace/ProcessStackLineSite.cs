/*
 * Sealed class whose lone static field of its own type nothing initializes.
 */
namespace Namespace
{
    internal sealed class ProcessStackLineSite
    {
        internal static readonly ProcessStackLineSite parentLock;
    }
}
