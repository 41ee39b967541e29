/*
 * Declares a sealed class whose lone static field stays null.
 */
namespace Namespace
{
    internal sealed class ProcessOptionsLineSite
    {
        internal static readonly ProcessOptionsLineSite parentLock;
    }
}
