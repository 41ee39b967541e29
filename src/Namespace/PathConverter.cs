namespace Namespace
{
    internal sealed class PathConverter
    {
        internal static readonly PathConverter parentLock;
    }
}
