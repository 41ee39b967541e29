/*
 * Holds one self-typed static readonly field, which stays null.
 */
namespace Namespace
{
    internal sealed class PathLayoutLineSite
    {
        internal static readonly PathLayoutLineSite parentLock;
    }
}
