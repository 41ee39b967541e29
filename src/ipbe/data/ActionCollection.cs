/*
 * Static helper returning a List<T>'s Count, beside a self-typed static field.
 */
namespace ipbe.data
{
	internal sealed class ActionCollection
	{
		protected internal static readonly ActionCollection parentLock;

		internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Count;
	}
}
