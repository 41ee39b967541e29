/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileTableLineSite
    {
        protected internal static readonly TextFileTableLineSite parentLock = new TextFileTableLineSite();
    }
}
