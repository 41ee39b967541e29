/*
 * Tests for a Unicode decimal digit, which also accepts non-ASCII digits beyond 0 to 9.
 */
namespace Namespace
{
    internal sealed class PluginLoaderWindowAttribute
    {
        internal static readonly PluginLoaderWindowAttribute parentLock;

        internal static bool ChangeCommand(char c) => char.IsDigit(c);
    }
}
