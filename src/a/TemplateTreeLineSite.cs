/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateTreeLineSite
    {
        protected internal static readonly TemplateTreeLineSite parentLock = new TemplateTreeLineSite();
    }
}
