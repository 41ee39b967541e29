/*
 * Declares one static readonly self-typed field in a sealed class, null by default.
 */
namespace Namespace
{
    internal sealed class PathScopeLineSite
    {
        internal static readonly PathScopeLineSite parentLock;
    }
}
