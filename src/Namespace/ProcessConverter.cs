namespace Namespace
{
    internal sealed class ProcessConverter
    {
        internal static readonly ProcessConverter parentLock;
    }
}
