/*
 * Keeps a shared self-instance and writes a value into one cell of a two-dimensional array; the
 * write throws when either index is out of range.
 */
namespace a
{
    internal sealed class SymbolLayoutLineSite
    {
        internal static readonly SymbolLayoutLineSite parentLock = new SymbolLayoutLineSite();

        internal static void ChangeCommand<T>(T[,] array, int index1, int index2, T value) => array[index1, index2] = value;
    }
}
