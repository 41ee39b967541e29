/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileFactoryLineSite
    {
        protected internal static readonly TextFileFactoryLineSite parentLock = new TextFileFactoryLineSite();
    }
}
