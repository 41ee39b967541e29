/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileListLineSite
    {
        protected internal static readonly TextFileListLineSite parentLock = new TextFileListLineSite();
    }
}
