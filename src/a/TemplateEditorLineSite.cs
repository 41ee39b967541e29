/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateEditorLineSite
    {
        protected internal static readonly TemplateEditorLineSite parentLock = new TemplateEditorLineSite();
    }
}
