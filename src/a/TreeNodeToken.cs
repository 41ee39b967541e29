namespace a
{
    internal sealed class TreeNodeToken
    {
        internal static int ChangeCommand(System.IO.Stream stream, byte[] buffer, int offset, int count) => stream.Read(buffer, offset, count);
    }
}
