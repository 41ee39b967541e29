/*
 * Declares a sealed class whose only static field is of its own type and null.
 */
namespace Namespace
{
    internal sealed class ProcessEditorLineSite
    {
        internal static readonly ProcessEditorLineSite parentLock;
    }
}
