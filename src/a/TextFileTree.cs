/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileTree
    {
        protected internal static readonly TextFileTree parentLock = new TextFileTree();
    }
}
