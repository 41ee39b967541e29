/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileInfoLineSite
    {
        internal static readonly TextFileInfoLineSite parentLock = new TextFileInfoLineSite();
    }
}
