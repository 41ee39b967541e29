namespace a
{
    internal sealed class FileSet
    {
        internal static void ChangeCommand(System.IO.Stream stream, long position) => stream.Position = position;
    }
}
