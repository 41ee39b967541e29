namespace a
{
    internal sealed class NetworkProvider
    {
        internal static float ChangeCommand(byte[] value, int startIndex) => System.BitConverter.ToSingle(value, startIndex);
    }
}
