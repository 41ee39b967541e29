/*
 * Wraps XmlNode.ChildNodes; the returned list is live, so children added or removed later show up
 * in it.
 */
namespace Namespace
{
    internal sealed class PartitionStack
    {
        internal static readonly PartitionStack parentLock;

        internal static System.Xml.XmlNodeList ChangeCommand(System.Xml.XmlNode node) => node.ChildNodes;
    }
}
