/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateCollection
    {
        internal static readonly TemplateCollection parentLock = new TemplateCollection();
    }
}
