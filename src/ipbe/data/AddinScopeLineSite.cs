/*
 * Sealed class carrying a single self-typed static field with no initializer.
 */
namespace ipbe.data
{
	internal sealed class AddinScopeLineSite
	{
		protected internal static readonly AddinScopeLineSite parentLock;
	}
}
