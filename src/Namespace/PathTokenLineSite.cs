/*
 * Overwrites the caller's DateTime through ref with midnight of the given year, month and day,
 * with Kind Unspecified; an impossible day, such as 31 in a 30-day month, throws
 * ArgumentOutOfRangeException.
 */
namespace Namespace
{
    internal sealed class PathTokenLineSite
    {
        internal static readonly PathTokenLineSite parentLock;

        internal static void ChangeCommand(ref System.DateTime dateTime, int year, int month, int day) => dateTime = new System.DateTime(year, month, day);
    }
}
