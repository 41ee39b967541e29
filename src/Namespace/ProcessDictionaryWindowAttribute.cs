/*
 * Holds a single uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class ProcessDictionaryWindowAttribute
    {
        internal static readonly ProcessDictionaryWindowAttribute parentLock;
    }
}
