/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileCollectionLineSite
    {
        internal static readonly TextFileCollectionLineSite parentLock = new TextFileCollectionLineSite();
    }
}
