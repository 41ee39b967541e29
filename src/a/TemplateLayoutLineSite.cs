/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateLayoutLineSite
    {
        protected internal static readonly TemplateLayoutLineSite parentLock = new TemplateLayoutLineSite();
    }
}
