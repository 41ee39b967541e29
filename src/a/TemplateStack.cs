/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateStack
    {
        internal static readonly TemplateStack parentLock = new TemplateStack();
    }
}
