/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileLayoutLineSite
    {
        protected internal static readonly TextFileLayoutLineSite parentLock = new TextFileLayoutLineSite();
    }
}
