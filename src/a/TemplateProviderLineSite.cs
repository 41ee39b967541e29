/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateProviderLineSite
    {
        protected internal static readonly TemplateProviderLineSite parentLock = new TemplateProviderLineSite();
    }
}
