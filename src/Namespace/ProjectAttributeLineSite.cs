/*
 * Sealed class holding one uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class ProjectAttributeLineSite
    {
        internal static readonly ProjectAttributeLineSite parentLock;
    }
}
