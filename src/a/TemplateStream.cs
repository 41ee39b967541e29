namespace a
{
    internal sealed class TemplateStream
    {
        protected internal static readonly TemplateStream parentLock = new TemplateStream();
    }
}
