/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateContextLineSite
    {
        internal static readonly TemplateContextLineSite parentLock = new TemplateContextLineSite();
    }
}
