/*
 * Sealed class carrying one self-typed static readonly field that nothing initializes.
 */
namespace Namespace
{
    internal sealed class PathDictionary
    {
        internal static readonly PathDictionary parentLock;
    }
}
