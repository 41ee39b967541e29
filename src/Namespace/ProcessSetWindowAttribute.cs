/*
 * Sealed class whose only static readonly field of its own type stays null.
 */
namespace Namespace
{
    internal sealed class ProcessSetWindowAttribute
    {
        internal static readonly ProcessSetWindowAttribute parentLock;
    }
}
