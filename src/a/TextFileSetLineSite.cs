/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileSetLineSite
    {
        protected internal static readonly TextFileSetLineSite parentLock = new TextFileSetLineSite();
    }
}
