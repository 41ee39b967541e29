/*
 * Sealed class with a lone self-typed static field that stays null.
 */
namespace Namespace
{
    internal sealed class ProjectCollection
    {
        internal static readonly ProjectCollection parentLock;
    }
}
