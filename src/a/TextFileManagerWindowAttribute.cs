/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileManagerWindowAttribute
    {
        internal static readonly TextFileManagerWindowAttribute parentLock = new TextFileManagerWindowAttribute();
    }
}
