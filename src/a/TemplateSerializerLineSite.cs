namespace a
{
    internal sealed class TemplateSerializerLineSite
    {
        internal static readonly TemplateSerializerLineSite parentLock = new TemplateSerializerLineSite();
    }
}
