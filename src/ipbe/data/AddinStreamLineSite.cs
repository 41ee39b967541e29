/*
 * Assigns a string to the unique_identifier member of an XmlFileManager record.
 */
namespace ipbe.data
{
	internal sealed class AddinStreamLineSite
	{
        internal static readonly AddinStreamLineSite parentLock;

		internal static void ChangeCommand(global::a.XmlFileManager record, string value) => record.unique_identifier = value;
    }
}
