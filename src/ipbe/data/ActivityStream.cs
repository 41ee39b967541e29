/*
 * Creates the file at path, truncating any existing one, via File.Create.
 */
namespace ipbe.data
{
    internal sealed class ActivityStream
    {
		internal static readonly ActivityStream parentLock;

		internal static System.IO.FileStream ChangeCommand(string path) => System.IO.File.Create(path);
    }
}
