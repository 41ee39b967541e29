/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateInfo
    {
        internal static readonly TemplateInfo parentLock = new TemplateInfo();
    }
}
