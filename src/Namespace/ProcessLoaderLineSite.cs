/*
 * Reports whether a Regex match succeeded; a failed Match object still exists, so test this before
 * reading its groups.
 */
namespace Namespace
{
    internal sealed class ProcessLoaderLineSite
    {
        internal static readonly ProcessLoaderLineSite parentLock;

        internal static bool ChangeCommand(System.Text.RegularExpressions.Match match) => match.Success;
    }
}
