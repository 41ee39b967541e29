/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateServiceLineSite
    {
        protected internal static readonly TemplateServiceLineSite parentLock = new TemplateServiceLineSite();
    }
}
