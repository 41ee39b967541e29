namespace a
{
    internal sealed class TemplateHelperWindowAttribute
    {
        internal static readonly TemplateHelperWindowAttribute parentLock = new TemplateHelperWindowAttribute();
    }
}
