/*
 * Sealed class with a single static field of its own type, never assigned here.
 */
namespace Namespace
{
    internal sealed class PathEditorWindowAttribute
    {
        internal static readonly PathEditorWindowAttribute parentLock;
    }
}
