/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateSettingsLineSite
    {
        protected internal static readonly TemplateSettingsLineSite parentLock = new TemplateSettingsLineSite();
    }
}
