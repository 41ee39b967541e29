/*
 * Declares one static readonly self-typed field in a sealed class, with no initializer.
 */
namespace Namespace
{
    internal sealed class PathEditorLineSite
    {
        internal static readonly PathEditorLineSite parentLock;
    }
}
