/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateEventArgsLineSite
    {
        protected internal static readonly TemplateEventArgsLineSite parentLock = new TemplateEventArgsLineSite();
    }
}
