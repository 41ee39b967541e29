namespace a
{
    internal sealed class TemplateAttribute
    {
        internal static readonly TemplateAttribute parentLock = new TemplateAttribute();
    }
}
