/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileResolver
    {
        protected internal static readonly TextFileResolver parentLock = new TextFileResolver();
    }
}
