/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileServiceLineSite
    {
        internal static readonly TextFileServiceLineSite parentLock = new TextFileServiceLineSite();
    }
}
