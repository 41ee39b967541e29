/*
 * Sealed class with a lone uninitialized self-typed static field.
 */
namespace Namespace
{
    internal sealed class ProcessHelperLineSite
    {
        internal static readonly ProcessHelperLineSite parentLock;
    }
}
