/*
 * Declares a sealed class whose only static field stays unset.
 */
namespace Namespace
{
    internal sealed class ProcessToken
    {
        internal static readonly ProcessToken parentLock;
    }
}
