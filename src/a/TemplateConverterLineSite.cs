/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateConverterLineSite
    {
        protected internal static readonly TemplateConverterLineSite parentLock = new TemplateConverterLineSite();
    }
}
