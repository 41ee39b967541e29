/*
 * Tests for a Unicode control character via char.IsControl; '\n' gives true.
 */
namespace ipbe.data
{
    internal sealed class ActivityInfoLineSite
    {
        internal static readonly ActivityInfoLineSite parentLock;

        internal static bool ChangeCommand(char c) => char.IsControl(c);
    }
}
