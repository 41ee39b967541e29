/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileEventArgsLineSite
    {
        protected internal static readonly TextFileEventArgsLineSite parentLock = new TextFileEventArgsLineSite();
    }
}
