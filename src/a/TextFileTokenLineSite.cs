/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileTokenLineSite
    {
        internal static readonly TextFileTokenLineSite parentLock = new TextFileTokenLineSite();
    }
}
