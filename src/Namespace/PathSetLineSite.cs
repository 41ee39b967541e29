/*
 * Sealed class with two static readonly self-typed fields, neither of them initialized.
 */
namespace Namespace
{
    internal sealed class PathSetLineSite
    {
        internal static readonly PathSetLineSite parentLock;
        internal static readonly PathSetLineSite outputList;
    }
}
