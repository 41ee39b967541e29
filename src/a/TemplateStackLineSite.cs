/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateStackLineSite
    {
        internal static readonly TemplateStackLineSite parentLock = new TemplateStackLineSite();
    }
}
