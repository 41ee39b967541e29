/*
 * Holds two distinct shared instances in static fields and returns an object's runtime type,
 * throwing a NullReferenceException when given null.
 */
namespace a
{
    internal sealed class TemplateScope
    {
        internal static readonly TemplateScope parentLock = new TemplateScope();
        protected internal static readonly TemplateScope outputList = new TemplateScope();

        internal static System.Type AddAspect(object value) => value.GetType();
    }
}
