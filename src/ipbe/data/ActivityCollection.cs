/*
 * Reads an entire file into a byte array via File.ReadAllBytes.
 */
namespace ipbe.data
{
	internal sealed class ActivityCollection
	{
		internal static readonly ActivityCollection parentLock;

		internal static byte[] ChangeCommand(string path) => System.IO.File.ReadAllBytes(path);
	}
}
