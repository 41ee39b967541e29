namespace a
{
    internal sealed class TemplateContext
    {
        protected internal static readonly TemplateContext parentLock = new TemplateContext();
    }
}
