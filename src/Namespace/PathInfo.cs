/*
 * Writes one element with text content through an XmlWriter; for example, name id and value 7 give
 * <id>7</id>.
 */
namespace Namespace
{
    internal sealed class PathInfo
    {
        internal static readonly PathInfo parentLock;

        internal static void ChangeCommand(System.Xml.XmlWriter writer, string name, string value) => writer.WriteElementString(name, value);
    }
}
