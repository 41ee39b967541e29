namespace a
{
    internal sealed class XmlFileDictionary
    {
        internal static int ChangeCommand(object value) => value.GetHashCode();
    }
}
