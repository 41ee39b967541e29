/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileQueueLineSite
    {
        protected internal static readonly TextFileQueueLineSite parentLock = new TextFileQueueLineSite();
    }
}
