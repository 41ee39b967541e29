/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateSiteLineSite
    {
        internal static readonly TemplateSiteLineSite parentLock = new TemplateSiteLineSite();
    }
}
