/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateResolver
    {
        protected internal static readonly TemplateResolver parentLock = new TemplateResolver();
    }
}
