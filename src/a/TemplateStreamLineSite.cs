/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateStreamLineSite
    {
        protected internal static readonly TemplateStreamLineSite parentLock = new TemplateStreamLineSite();
    }
}
