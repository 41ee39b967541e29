namespace Namespace
{
    internal sealed class ProcessAttributeWindowAttribute
    {
        internal static readonly ProcessAttributeWindowAttribute parentLock;
    }
}
