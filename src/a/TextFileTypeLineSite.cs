/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileTypeLineSite
    {
        protected internal static readonly TextFileTypeLineSite parentLock = new TextFileTypeLineSite();
    }
}
