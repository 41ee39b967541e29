/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateAttributeLineSite
    {
        protected internal static readonly TemplateAttributeLineSite parentLock = new TemplateAttributeLineSite();
    }
}
