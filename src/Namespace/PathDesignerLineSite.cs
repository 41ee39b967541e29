/*
 * Holds a single static readonly field of its own type, null by default.
 */
namespace Namespace
{
    internal sealed class PathDesignerLineSite
    {
        internal static readonly PathDesignerLineSite parentLock;
    }
}
