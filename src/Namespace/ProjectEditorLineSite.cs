/*
 * Sealed class whose lone self-typed static field nothing sets.
 */
namespace Namespace
{
    internal sealed class ProjectEditorLineSite
    {
        internal static readonly ProjectEditorLineSite parentLock;
    }
}
