/*
 * Sealed class holding one static readonly field of its own type, left unset.
 */
namespace Namespace
{
    internal sealed class ProcessManager
    {
        internal static readonly ProcessManager parentLock;
    }
}
