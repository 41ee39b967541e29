/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateFactoryLineSite
    {
        protected internal static readonly TemplateFactoryLineSite parentLock = new TemplateFactoryLineSite();
    }
}
