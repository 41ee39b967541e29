/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateLayout
    {
        internal static readonly TemplateLayout parentLock = new TemplateLayout();
    }
}
