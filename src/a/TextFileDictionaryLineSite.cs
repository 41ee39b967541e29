/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileDictionaryLineSite
    {
        protected internal static readonly TextFileDictionaryLineSite parentLock = new TextFileDictionaryLineSite();
    }
}
