/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileStackLineSite
    {
        protected internal static readonly TextFileStackLineSite parentLock = new TextFileStackLineSite();
    }
}
