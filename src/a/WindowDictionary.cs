namespace a
{
    internal sealed class WindowDictionary
    {
        internal static byte[] ChangeCommand(long value) => System.BitConverter.GetBytes(value);
    }
}
