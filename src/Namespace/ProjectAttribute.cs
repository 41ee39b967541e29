namespace Namespace
{
    internal sealed class ProjectAttribute
    {
        internal static readonly ProjectAttribute parentLock;
    }
}
