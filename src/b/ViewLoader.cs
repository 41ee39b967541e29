namespace b
{
    internal sealed class ViewLoader
    {
        internal static byte[] DetachTextFile(System.Text.Encoding encoding, string text) => encoding.GetBytes(text);
    }
}
