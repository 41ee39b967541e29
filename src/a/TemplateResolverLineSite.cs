/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateResolverLineSite
    {
        internal static readonly TemplateResolverLineSite parentLock = new TemplateResolverLineSite();
    }
}
