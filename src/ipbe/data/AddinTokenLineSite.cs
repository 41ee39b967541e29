/*
 * Sealed class carrying a single self-typed static field with no initializer.
 */
namespace ipbe.data
{
	internal sealed class AddinTokenLineSite
	{
		protected internal static readonly AddinTokenLineSite parentLock;
	}
}
