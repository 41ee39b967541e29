/*
 * Sealed class with one static readonly self-typed field, null by default.
 */
namespace Namespace
{
    internal sealed class ProcessSiteLineSite
    {
        internal static readonly ProcessSiteLineSite parentLock;
    }
}
