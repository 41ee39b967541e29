/*
 * Sealed class with one static readonly self-typed field and no initializer.
 */
namespace Namespace
{
    internal sealed class PathConverterLineSite
    {
        internal static readonly PathConverterLineSite parentLock;
    }
}
