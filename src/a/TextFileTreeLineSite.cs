/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileTreeLineSite
    {
        internal static readonly TextFileTreeLineSite parentLock = new TextFileTreeLineSite();
    }
}
