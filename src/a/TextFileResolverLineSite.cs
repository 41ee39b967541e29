/*
 * Keeps a shared self-instance and returns the server response attached to a WebException, which
 * is null when no response arrived.
 */
namespace a
{
    internal sealed class TextFileResolverLineSite
    {
        protected internal static readonly TextFileResolverLineSite parentLock = new TextFileResolverLineSite();

        internal static System.Net.WebResponse ChangeCommand(System.Net.WebException exception) => exception.Response;
    }
}
