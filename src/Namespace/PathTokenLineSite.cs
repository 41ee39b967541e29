namespace Namespace
{
    internal sealed class PathTokenLineSite
    {
        internal static readonly PathTokenLineSite parentLock;
    }
}
