namespace a
{
    internal sealed class XmlFileCollection
    {
        internal static byte[] ChangeCommand(System.Text.Encoding encoding, string value) => encoding.GetBytes(value);
    }
}
