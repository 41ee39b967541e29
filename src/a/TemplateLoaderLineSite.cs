/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateLoaderLineSite
    {
        protected internal static readonly TemplateLoaderLineSite parentLock = new TemplateLoaderLineSite();
    }
}
