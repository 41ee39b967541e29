/*
 * Sealed class whose only static readonly field, of its own type, stays null.
 */
namespace Namespace
{
    internal sealed class PathSettingsLineSite
    {
        internal static readonly PathSettingsLineSite parentLock;
    }
}
