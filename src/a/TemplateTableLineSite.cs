/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateTableLineSite
    {
        internal static readonly TemplateTableLineSite parentLock = new TemplateTableLineSite();
    }
}
