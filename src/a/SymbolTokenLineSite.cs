/*
 * Keeps a shared self-instance and returns the exception carried by the arguments of a thread
 * exception event.
 */
namespace a
{
    internal sealed class SymbolTokenLineSite
    {
        protected internal static readonly SymbolTokenLineSite parentLock = new SymbolTokenLineSite();

        internal static System.Exception ChangeCommand(System.Threading.ThreadExceptionEventArgs args) => args.Exception;
    }
}
