/*
 * Sealed class whose only static field, of its own type, nothing sets.
 */
namespace Namespace
{
    internal sealed class ProcessListLineSite
    {
        internal static readonly ProcessListLineSite parentLock;
    }
}
