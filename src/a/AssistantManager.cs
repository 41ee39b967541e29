namespace a
{
    internal sealed class AssistantManager
    {
        internal static long ChangeCommand(byte[] value, int startIndex) => System.BitConverter.ToInt64(value, startIndex);
    }
}
