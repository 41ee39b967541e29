namespace Namespace
{
    internal sealed class ProcessDictionaryLineSite
    {
        internal static readonly ProcessDictionaryLineSite parentLock;
    }
}
