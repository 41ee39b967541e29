namespace b
{
    internal sealed class FileResolver
    {
        internal static int DetachTextFile(System.IO.Stream stream, byte[] buffer, int offset, int count) => stream.Read(buffer, offset, count);
    }
}
