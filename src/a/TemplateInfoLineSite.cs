/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateInfoLineSite
    {
        protected internal static readonly TemplateInfoLineSite parentLock = new TemplateInfoLineSite();
    }
}
