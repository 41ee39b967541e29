namespace a
{
    internal sealed class TemplateOptions
    {
        internal static readonly TemplateOptions parentLock = new TemplateOptions();
    }
}
