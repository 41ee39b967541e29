/*
 * Sealed class carrying a single self-typed static field with no initializer.
 */
namespace ipbe.data
{
	internal sealed class AddinInfoLineSite
	{
		protected internal static readonly AddinInfoLineSite parentLock;
	}
}
