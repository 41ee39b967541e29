/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateDictionaryLineSite
    {
        protected internal static readonly TemplateDictionaryLineSite parentLock = new TemplateDictionaryLineSite();
    }
}
