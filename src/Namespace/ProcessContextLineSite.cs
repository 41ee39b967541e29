/*
 * Sealed class whose lone self-typed static field has no initializer.
 */
namespace Namespace
{
    internal sealed class ProcessContextLineSite
    {
        internal static readonly ProcessContextLineSite parentLock;
    }
}
