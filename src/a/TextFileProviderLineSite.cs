/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileProviderLineSite
    {
        protected internal static readonly TextFileProviderLineSite parentLock = new TextFileProviderLineSite();
    }
}
