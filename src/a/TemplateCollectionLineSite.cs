/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateCollectionLineSite
    {
        protected internal static readonly TemplateCollectionLineSite parentLock = new TemplateCollectionLineSite();
    }
}
