/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateTable
    {
        protected internal static readonly TemplateTable parentLock = new TemplateTable();
    }
}
