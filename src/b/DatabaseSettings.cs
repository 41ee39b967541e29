namespace b
{
    internal sealed class DatabaseSettings
    {
        internal static int DetachTextFile(byte[] value, int startIndex) => System.BitConverter.ToInt32(value, startIndex);
    }
}
