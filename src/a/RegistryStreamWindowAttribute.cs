namespace a
{
    internal sealed class RegistryStreamWindowAttribute
    {
        internal static System.IO.Compression.DeflateStream ChangeCommand(System.IO.Stream stream, System.IO.Compression.CompressionMode mode) => new System.IO.Compression.DeflateStream(stream, mode);
    }
}
