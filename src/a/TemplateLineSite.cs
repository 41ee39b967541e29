/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateLineSite
    {
        protected internal static readonly TemplateLineSite parentLock = new TemplateLineSite();
    }
}
