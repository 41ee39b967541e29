namespace a
{
    internal sealed class NetworkScope
    {
        internal static uint ChangeCommand(byte[] value, int startIndex) => System.BitConverter.ToUInt32(value, startIndex);
    }
}
