/*
 * Keeps a shared self-instance and sets whether an HttpWebRequest asks for its connection to be
 * kept alive.
 */
namespace a
{
    internal sealed class StubStackLineSite
    {
        protected internal static readonly StubStackLineSite parentLock = new StubStackLineSite();

        internal static void ChangeCommand(System.Net.HttpWebRequest request, bool value) => request.KeepAlive = value;
    }
}
