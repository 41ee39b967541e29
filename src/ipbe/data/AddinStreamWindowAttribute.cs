/*
 * Empties a List<T> with Clear; Count becomes 0 but its capacity stays as it was.
 */
namespace ipbe.data
{
	internal sealed class AddinStreamWindowAttribute
	{
		protected internal static readonly AddinStreamWindowAttribute parentLock;

		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Clear();
	}
}
