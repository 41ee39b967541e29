/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamTable
    {
        internal static readonly StreamTable parentLock = new StreamTable();
    }
}
