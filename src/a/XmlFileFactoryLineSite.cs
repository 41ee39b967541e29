namespace a
{
    internal sealed class XmlFileFactoryLineSite
    {
        internal static string ChangeCommand(byte[] inArray, int offset, int length) => System.Convert.ToBase64String(inArray, offset, length);
    }
}
