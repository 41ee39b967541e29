/*
 * Sealed class with one static field of its own type, left unset.
 */
namespace Namespace
{
    internal sealed class ProcessSerializerLineSite
    {
        internal static readonly ProcessSerializerLineSite parentLock;
    }
}
