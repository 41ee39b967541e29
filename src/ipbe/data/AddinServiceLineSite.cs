/*
 * Creates an XmlTextWriter over a stream with the given encoding; a null encoding gives UTF-8
 * output.
 */
namespace ipbe.data
{
    internal sealed class AddinServiceLineSite
    {
        internal static readonly AddinServiceLineSite parentLock;

        internal static System.Xml.XmlTextWriter ChangeCommand(System.IO.Stream stream, System.Text.Encoding encoding) => new System.Xml.XmlTextWriter(stream, encoding);
    }
}
