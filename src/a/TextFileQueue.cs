/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileQueue
    {
        protected internal static readonly TextFileQueue parentLock = new TextFileQueue();
    }
}
