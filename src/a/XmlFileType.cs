namespace a
{
    internal sealed class XmlFileType
    {
        internal static bool ChangeCommand(System.Type left, System.Type right) => left == right;
    }
}
