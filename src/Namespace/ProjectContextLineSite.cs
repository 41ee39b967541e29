/*
 * Holds a single static readonly field of its own type, left unset.
 */
namespace Namespace
{
    internal sealed class ProjectContextLineSite
    {
        internal static readonly ProjectContextLineSite parentLock;
    }
}
