/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateManagerLineSite
    {
        protected internal static readonly TemplateManagerLineSite parentLock = new TemplateManagerLineSite();
    }
}
