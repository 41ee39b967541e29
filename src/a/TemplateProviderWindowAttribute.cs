/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateProviderWindowAttribute
    {
        protected internal static readonly TemplateProviderWindowAttribute parentLock = new TemplateProviderWindowAttribute();
    }
}
