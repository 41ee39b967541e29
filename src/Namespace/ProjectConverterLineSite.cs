/*
 * Sealed class whose only static readonly field of its own type stays null.
 */
namespace Namespace
{
    internal sealed class ProjectConverterLineSite
    {
        internal static readonly ProjectConverterLineSite parentLock;
    }
}
