namespace Namespace
{
    internal sealed class ProjectDictionary
    {
        internal static readonly ProjectDictionary parentLock;
    }
}
