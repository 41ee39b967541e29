namespace a
{
    internal sealed class XmlFileTable
    {
        internal static string ChangeCommand(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);
    }
}
