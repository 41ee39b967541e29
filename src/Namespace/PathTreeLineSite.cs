/*
 * Sealed class holding one uninitialized self-typed static readonly field.
 */
namespace Namespace
{
    internal sealed class PathTreeLineSite
    {
        internal static readonly PathTreeLineSite parentLock;
    }
}
