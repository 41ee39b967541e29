/*
 * Sealed class carrying a single self-typed static field with no initializer.
 */
namespace ipbe.data
{
	internal sealed class AddinManagerLineSite
	{
		protected internal static readonly AddinManagerLineSite parentLock;
	}
}
