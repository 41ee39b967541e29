/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileManagerLineSite
    {
        protected internal static readonly TextFileManagerLineSite parentLock = new TextFileManagerLineSite();
    }
}
