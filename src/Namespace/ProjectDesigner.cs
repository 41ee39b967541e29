/*
 * Sealed class with one uninitialized self-typed static field.
 */
namespace Namespace
{
    internal sealed class ProjectDesigner
    {
        internal static readonly ProjectDesigner parentLock;
    }
}
