/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileOptionsLineSite
    {
        protected internal static readonly TextFileOptionsLineSite parentLock = new TextFileOptionsLineSite();
    }
}
