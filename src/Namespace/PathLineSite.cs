namespace Namespace
{
    internal sealed class PathLineSite
    {
        internal static readonly PathLineSite parentLock;
    }
}
