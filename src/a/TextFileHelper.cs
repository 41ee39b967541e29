/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileHelper
    {
        protected internal static readonly TextFileHelper parentLock = new TextFileHelper();
    }
}
