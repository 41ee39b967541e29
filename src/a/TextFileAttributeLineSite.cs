/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileAttributeLineSite
    {
        internal static readonly TextFileAttributeLineSite parentLock = new TextFileAttributeLineSite();
    }
}
