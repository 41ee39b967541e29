/*
 * Declares a sealed class with one static readonly field and no initializer.
 */
namespace Namespace
{
    internal sealed class ProjectCollectionLineSite
    {
        internal static readonly ProjectCollectionLineSite parentLock;
    }
}
