/*
 * Keeps a shared self-instance and turns a uint into four bytes in machine byte order, so 1
 * becomes 1,0,0,0 on little-endian machines.
 */
namespace a
{
    internal sealed class SymbolCollection
    {
        internal static readonly SymbolCollection parentLock = new SymbolCollection();

        internal static byte[] ChangeCommand(uint value) => System.BitConverter.GetBytes(value);
    }
}
