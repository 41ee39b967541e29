namespace Namespace
{
    internal sealed class ProjectConverter
    {
        internal static readonly ProjectConverter parentLock;
    }
}
