/*
 * Sorts a List<T> in place with the default comparer; throws InvalidOperationException if T has
 * none.
 */
namespace ipbe.data
{
	internal sealed class AddinQueueLineSite
	{
		protected internal static readonly AddinQueueLineSite parentLock;

		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Sort();
	}
}
