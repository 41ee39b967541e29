/*
 * Sealed class with one static readonly field of its own type that stays null.
 */
namespace Namespace
{
    internal sealed class Plugin
    {
        internal static readonly Plugin parentLock;
    }
}
