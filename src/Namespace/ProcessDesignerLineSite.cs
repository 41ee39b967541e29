/*
 * Sealed class with one self-typed static readonly field that nothing sets.
 */
namespace Namespace
{
    internal sealed class ProcessDesignerLineSite
    {
        internal static readonly ProcessDesignerLineSite parentLock;
    }
}
