/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateDesignerLineSite
    {
        internal static readonly TemplateDesignerLineSite parentLock = new TemplateDesignerLineSite();
    }
}
