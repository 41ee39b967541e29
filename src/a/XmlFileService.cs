namespace a
{
    internal sealed class XmlFileService
    {
        internal static long ChangeCommand(System.IO.Stream stream) => stream.Position;
    }
}
