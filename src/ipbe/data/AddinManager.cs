/*
 * Creates a new, empty List of AspectQueue on each call, so callers never share one.
 */
namespace ipbe.data
{
	internal sealed class AddinManager
	{
		internal static readonly AddinManager parentLock;

		internal static System.Collections.Generic.List<global::a.AspectQueue> ChangeCommand() => new System.Collections.Generic.List<global::a.AspectQueue>();
	}
}
