/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileProvider
    {
        protected internal static readonly TextFileProvider parentLock = new TextFileProvider();
    }
}
