/*
 * Takes a substring of a StringBuilder; abcdef with start 2 and length 3 gives cde, and a range
 * past Length throws ArgumentOutOfRangeException.
 */
namespace Namespace
{
    internal sealed class ProcessContextWindowAttribute
    {
        internal static readonly ProcessContextWindowAttribute parentLock;

        internal static string ChangeCommand(System.Text.StringBuilder builder, int startIndex, int length) => builder.ToString(startIndex, length);
    }
}
