/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamTokenLineSite
    {
        internal static readonly StreamTokenLineSite parentLock = new StreamTokenLineSite();
    }
}
