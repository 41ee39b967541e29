/*
 * Keeps a shared self-instance and returns the length, in characters, of the text a regex match
 * covers.
 */
namespace a
{
    internal sealed class StubTableLineSite
    {
        protected internal static readonly StubTableLineSite parentLock = new StubTableLineSite();

        internal static int ChangeCommand(System.Text.RegularExpressions.Match match) => match.Length;
    }
}
