/*
 * Reads four bytes from startIndex as an Int32 via BitConverter, in the machine's byte order.
 */
using System.Diagnostics.CodeAnalysis;

namespace ipbe.data
{
    internal sealed class ActivitySite
    {
        internal static readonly ActivitySite parentLock;

        internal static int ChangeCommand(byte[] value, int startIndex) => System.BitConverter.ToInt32(value, startIndex);
    }
}
