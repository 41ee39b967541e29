/*
 * Sealed class carrying a lone uninitialized static readonly self-typed field.
 */
namespace Namespace
{
    internal sealed class ProcessScopeLineSite
    {
        internal static readonly ProcessScopeLineSite parentLock;
    }
}
