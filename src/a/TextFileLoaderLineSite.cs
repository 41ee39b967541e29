/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileLoaderLineSite
    {
        protected internal static readonly TextFileLoaderLineSite parentLock = new TextFileLoaderLineSite();
    }
}
