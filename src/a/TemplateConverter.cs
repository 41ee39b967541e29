namespace a
{
    internal sealed class TemplateConverter
    {
        protected internal static readonly TemplateConverter parentLock = new TemplateConverter();
    }
}
