/*
 * Holds one static readonly field of its own type with no initializer.
 */
namespace Namespace
{
    internal sealed class ProcessTokenLineSite
    {
        internal static readonly ProcessTokenLineSite parentLock;
    }
}
