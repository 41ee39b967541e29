/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileContextLineSite
    {
        protected internal static readonly TextFileContextLineSite parentLock = new TextFileContextLineSite();
    }
}
