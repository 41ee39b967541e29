namespace a
{
    internal sealed class EmulatorSite
    {
        internal static bool ChangeCommand(Newtonsoft.Json.Linq.JObject obj, string propertyName, out Newtonsoft.Json.Linq.JToken value) => obj.TryGetValue(propertyName, out value);
    }
}
