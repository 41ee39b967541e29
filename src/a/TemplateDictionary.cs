/*
 * Keeps a shared self-instance and joins the text of objects, where null elements add nothing.
 */
namespace a
{
    internal sealed class TemplateDictionary
    {
        internal static readonly TemplateDictionary parentLock = new TemplateDictionary();

        internal static string ChangeCommand(object[] args) => string.Concat(args);
    }
}
