/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateOptionsLineSite
    {
        protected internal static readonly TemplateOptionsLineSite parentLock = new TemplateOptionsLineSite();
    }
}
