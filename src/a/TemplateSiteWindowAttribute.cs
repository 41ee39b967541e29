/*
 * Holds two separate shared instances of this sealed class in the static read-only fields
 * parentLock and outputList.
 */
namespace a
{
    internal sealed class TemplateSiteWindowAttribute
    {
        internal static readonly TemplateSiteWindowAttribute parentLock = new TemplateSiteWindowAttribute();
        protected internal static readonly TemplateSiteWindowAttribute outputList = new TemplateSiteWindowAttribute();
    }
}
