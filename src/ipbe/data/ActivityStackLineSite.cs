/*
 * Sealed class carrying a single self-typed static field with no initializer.
 */
namespace ipbe.data
{
	internal sealed class ActivityStackLineSite
	{
        protected internal static readonly ActivityStackLineSite parentLock;
    }
}
