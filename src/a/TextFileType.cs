/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileType
    {
        protected internal static readonly TextFileType parentLock = new TextFileType();
    }
}
