namespace a
{
    internal sealed class PathOptions
    {
        internal static string AddAspect(object value) => global::Newtonsoft.Json.JsonConvert.SerializeObject(value);
        internal static T ChangeCommand<T>(string value) => global::Newtonsoft.Json.JsonConvert.DeserializeObject<T>(value);
    }
}
