/*
 * Opens a FileStream with the caller's FileMode and FileAccess; an invalid pair, such as Append
 * with Read, throws.
 */
namespace ipbe.data
{
	internal sealed class ActivatorType
	{
		internal static readonly ActivatorType parentLock;

		internal static System.IO.FileStream ChangeCommand(string path, System.IO.FileMode mode, System.IO.FileAccess access) => new System.IO.FileStream(path, mode, access);
	}
}
