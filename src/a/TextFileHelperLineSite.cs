/*
 * Keeps a shared self-instance and creates a new empty NameValueCollection, which can hold several
 * string values under one key.
 */
namespace a
{
    internal sealed class TextFileHelperLineSite
    {
        internal static readonly TextFileHelperLineSite parentLock = new TextFileHelperLineSite();

        internal static System.Collections.Specialized.NameValueCollection ChangeCommand() => new System.Collections.Specialized.NameValueCollection();
    }
}
