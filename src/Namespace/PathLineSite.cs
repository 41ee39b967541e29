/*
 * DateTime equality compares ticks only, so values with different Kind can still be equal.
 */
namespace Namespace
{
    internal sealed class PathLineSite
    {
        internal static readonly PathLineSite parentLock;

        internal static bool ChangeCommand(System.DateTime d1, System.DateTime d2) => d1 == d2;
    }
}
