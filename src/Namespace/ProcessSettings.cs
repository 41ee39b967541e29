/*
 * Declares a sealed class with a single self-typed static field and no initializer.
 */
namespace Namespace
{
    internal sealed class ProcessSettings
    {
        internal static readonly ProcessSettings parentLock;
    }
}
