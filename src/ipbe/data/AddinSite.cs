/*
 * Reverses a one-dimensional array in place via Array.Reverse.
 */
namespace ipbe.data
{
	internal sealed class AddinSite
	{
		internal static readonly AddinSite parentLock;

		internal static void ChangeCommand(System.Array array) => System.Array.Reverse(array);
	}
}
