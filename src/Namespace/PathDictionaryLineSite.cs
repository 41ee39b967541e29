/*
 * Sealed class whose lone static readonly field, of its own type, stays null.
 */
namespace Namespace
{
    internal sealed class PathDictionaryLineSite
    {
        internal static readonly PathDictionaryLineSite parentLock;
    }
}
