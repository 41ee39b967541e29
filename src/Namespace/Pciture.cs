/*
 * Declares a sealed class whose only member is a null self-typed static field.
 */
namespace Namespace
{
    internal sealed class Pciture
    {
        internal static readonly Pciture parentLock;
    }
}
