namespace a
{
    internal sealed class XmlFileScope
    {
        internal static System.IO.MemoryStream ChangeCommand(byte[] buffer) => new System.IO.MemoryStream(buffer);
    }
}
