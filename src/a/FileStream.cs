namespace a
{
    internal sealed class FileStream
    {
        internal static byte[] ChangeCommand(System.Security.Cryptography.HashAlgorithm algorithm) => algorithm.Hash;
    }
}
