/*
 * Sealed class with a single static readonly field of its own type and no initializer.
 */
namespace Namespace
{
    internal sealed class ProjectDictionaryLineSite
    {
        internal static readonly ProjectDictionaryLineSite parentLock;
    }
}
