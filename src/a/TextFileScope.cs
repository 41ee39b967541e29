/*
 * Keeps a shared self-instance and calls a MenuEditor delegate, returning the bytes it produces.
 */
namespace a
{
    internal sealed class TextFileScope
    {
        protected internal static readonly TextFileScope parentLock = new TextFileScope();

        internal static byte[] ChangeCommand(MenuEditor data) => data();
    }
}
