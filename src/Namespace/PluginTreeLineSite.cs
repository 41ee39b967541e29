/*
 * Parses a long using the current culture; on bad text or overflow it returns false and sets value
 * to 0.
 */
namespace Namespace
{
    internal sealed class PluginTreeLineSite
    {
        internal static readonly PluginTreeLineSite parentLock;

        internal static bool ChangeCommand(string text, out long value) => long.TryParse(text, out value);
    }
}
