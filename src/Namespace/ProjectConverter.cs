/*
 * Reads the two bytes at startIndex as a ushort in machine byte order; on little-endian hardware,
 * bytes 0x34 and 0x12 give 0x1234.
 */
namespace Namespace
{
    internal sealed class ProjectConverter
    {
        internal static readonly ProjectConverter parentLock;

        internal static ushort ChangeCommand(byte[] value, int startIndex) => System.BitConverter.ToUInt16(value, startIndex);
    }
}
