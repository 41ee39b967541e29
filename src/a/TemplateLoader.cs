/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateLoader
    {
        internal static readonly TemplateLoader parentLock = new TemplateLoader();
    }
}
