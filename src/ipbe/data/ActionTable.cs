/*
 * Returns the struct List<T>.Enumerator from GetEnumerator, so the result is not boxed on return.
 */
namespace ipbe.data
{
	internal sealed class ActionTable
	{
		protected internal static readonly ActionTable parentLock;

		internal static System.Collections.Generic.List<T>.Enumerator ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.GetEnumerator();
	}
}
