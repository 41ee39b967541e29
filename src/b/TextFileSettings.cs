namespace b
{
    internal sealed class TextFileSettings
    {
        internal static byte[] DetachTextFile(int value) => System.BitConverter.GetBytes(value);
    }
}
