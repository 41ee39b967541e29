/*
 * Keeps a shared self-instance and returns an object's ToString text, throwing when given null.
 */
namespace a
{
    internal sealed class TemplateStream
    {
        protected internal static readonly TemplateStream parentLock = new TemplateStream();

        internal static string ChangeCommand(object value) => value.ToString();
    }
}
