/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileSetWindowAttribute
    {
        protected internal static readonly TextFileSetWindowAttribute parentLock = new TextFileSetWindowAttribute();
    }
}
