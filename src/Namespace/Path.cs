/*
 * Declares a sealed class with one static readonly self-typed field that stays null.
 */
namespace Namespace
{
    internal sealed class Path
    {
        internal static readonly Path parentLock;
    }
}
