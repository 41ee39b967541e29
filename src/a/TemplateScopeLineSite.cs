/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TemplateScopeLineSite
    {
        protected internal static readonly TemplateScopeLineSite parentLock = new TemplateScopeLineSite();
    }
}
