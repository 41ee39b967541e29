/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateHelperLineSite
    {
        internal static readonly TemplateHelperLineSite parentLock = new TemplateHelperLineSite();
    }
}
