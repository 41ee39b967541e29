/*
 * Keeps a shared self-instance and returns the predefined color Color.Blue.
 */
namespace a
{
    internal sealed class SymbolStack
    {
        internal static readonly SymbolStack parentLock = new SymbolStack();

        internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.Blue;
    }
}
