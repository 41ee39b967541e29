/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileLineSite
    {
        internal static readonly TextFileLineSite parentLock = new TextFileLineSite();
    }
}
