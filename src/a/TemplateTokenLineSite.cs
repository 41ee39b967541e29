/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateTokenLineSite
    {
        protected internal static readonly TemplateTokenLineSite parentLock = new TemplateTokenLineSite();
    }
}
