/*
 * Keeps a shared self-instance and returns the calendar year of a DateTime passed by reference.
 */
namespace a
{
    internal sealed class StubManagerLineSite
    {
        internal static readonly StubManagerLineSite parentLock = new StubManagerLineSite();

        internal static int ChangeCommand(ref System.DateTime dateTime) => dateTime.Year;
    }
}
