/*
 * Holds two distinct shared instances of this sealed class in separate static fields, parentLock
 * and outputList.
 */
namespace a
{
    internal sealed class TemplateInvokerLineSite
    {
        protected internal static readonly TemplateInvokerLineSite parentLock = new TemplateInvokerLineSite();
        internal static readonly TemplateInvokerLineSite outputList = new TemplateInvokerLineSite();
    }
}
