/*
 * Splits text on any of the listed chars; a,,b split on commas gives a, an empty string and b, or
 * only a and b with RemoveEmptyEntries.
 */
namespace Namespace
{
    internal sealed class ProcessConverter
    {
        internal static readonly ProcessConverter parentLock;

        internal static string[] ChangeCommand(string text, char[] separator, System.StringSplitOptions options) => text.Split(separator, options);
    }
}
