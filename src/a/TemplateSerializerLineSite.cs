/*
 * Keeps a shared self-instance and returns an enumerator over the JToken items of a JEnumerable,
 * which is taken by reference.
 */
namespace a
{
    internal sealed class TemplateSerializerLineSite
    {
        internal static readonly TemplateSerializerLineSite parentLock = new TemplateSerializerLineSite();

        internal static System.Collections.Generic.IEnumerator<Newtonsoft.Json.Linq.JToken> ChangeCommand(ref Newtonsoft.Json.Linq.JEnumerable<Newtonsoft.Json.Linq.JToken> items) => items.GetEnumerator();
    }
}
