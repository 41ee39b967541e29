/*
 * Sealed class carrying a single self-typed static field with no initializer.
 */
namespace ipbe.data
{
    internal sealed class ActivityEventArgsLineSite
    {
        protected internal static readonly ActivityEventArgsLineSite parentLock;
    }
}
