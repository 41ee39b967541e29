namespace a
{
    internal sealed class TemplateTypeLineSite
    {
        protected internal static readonly TemplateTypeLineSite parentLock = new TemplateTypeLineSite();
    }
}
