/*
 * Forwards to string.Format with the current culture; for example, {0}-{1} with 3 and 4 gives 3-4,
 * and a placeholder index beyond args throws FormatException.
 */
namespace Namespace
{
    internal sealed class PathConverter
    {
        internal static readonly PathConverter parentLock;

        internal static string ChangeCommand(string format, params object[] args) => string.Format(format, args);
    }
}
