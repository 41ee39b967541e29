namespace Namespace
{
    internal sealed class ProcessLoaderLineSite
    {
        internal static readonly ProcessLoaderLineSite parentLock;
    }
}
