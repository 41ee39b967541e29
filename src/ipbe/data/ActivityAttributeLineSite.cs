/*
 * Assigns a long to the all_day member of the given XmlFileManager record, beside a self-typed
 * static field.
 */
namespace ipbe.data
{
    internal sealed class ActivityAttributeLineSite
    {
        internal static readonly ActivityAttributeLineSite parentLock;

        internal static void ChangeCommand(global::a.XmlFileManager record, long value) => record.all_day = value;
    }   
}
