namespace Namespace
{
    internal sealed class PathFactoryLineSite
    {
        internal static readonly PathFactoryLineSite parentLock;
    }
}
