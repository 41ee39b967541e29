/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateSetLineSite
    {
        protected internal static readonly TemplateSetLineSite parentLock = new TemplateSetLineSite();
    }
}
