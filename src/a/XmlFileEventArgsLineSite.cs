namespace a
{
    internal sealed class XmlFileEventArgsLineSite
    {
        internal static void ChangeCommand(System.IO.TextReader reader) => reader.Close();
    }
}
