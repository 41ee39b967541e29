/*
 * Keeps a shared self-instance and copies a List into a new array of the same length.
 */
namespace a
{
    internal sealed class TemplateTypeLineSite
    {
        protected internal static readonly TemplateTypeLineSite parentLock = new TemplateTypeLineSite();

        internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
