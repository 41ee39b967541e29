/*
 * Sealed class with two static readonly self-typed fields, neither one initialized.
 */
namespace Namespace
{
    internal sealed class ProcessServiceLineSite
    {
        internal static readonly ProcessServiceLineSite parentLock;
        internal static readonly ProcessServiceLineSite outputList;
    }
}
