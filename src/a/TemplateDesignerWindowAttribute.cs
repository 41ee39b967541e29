namespace a
{
    internal sealed class TemplateDesignerWindowAttribute
    {
        internal static readonly TemplateDesignerWindowAttribute parentLock = new TemplateDesignerWindowAttribute();
    }
}
