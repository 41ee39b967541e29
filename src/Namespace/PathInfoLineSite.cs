/*
 * Declares a sealed class whose only static field is self-typed and null.
 */
namespace Namespace
{
    internal sealed class PathInfoLineSite
    {
        internal static readonly PathInfoLineSite parentLock;
    }
}
