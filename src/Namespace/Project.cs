namespace Namespace
{
    internal sealed class Project
    {
        internal static readonly Project parentLock;
    }
}
