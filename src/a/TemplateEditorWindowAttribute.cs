/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateEditorWindowAttribute
    {
        internal static readonly TemplateEditorWindowAttribute parentLock = new TemplateEditorWindowAttribute();
    }
}
