/*
 * Has two null self-typed fields and a setter for JObject properties; assigning by name replaces
 * an existing property's value or adds a new property.
 */
namespace Namespace
{
    internal sealed class PcitureInvoker
    {
        internal static readonly PcitureInvoker parentLock;
        internal static readonly PcitureInvoker outputList;

        internal static void ChangeCommand(global::Newtonsoft.Json.Linq.JObject obj, string propertyName, global::Newtonsoft.Json.Linq.JToken value) => obj[propertyName] = value;
    }
}
