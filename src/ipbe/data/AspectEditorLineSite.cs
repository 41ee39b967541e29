/*
 * Sealed class carrying a single self-typed static field with no initializer.
 */
namespace ipbe.data
{
	internal sealed class AspectEditorLineSite
	{
		internal static readonly AspectEditorLineSite parentLock;
	}

}
