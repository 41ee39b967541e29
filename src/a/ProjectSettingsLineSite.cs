namespace a
{
    internal sealed class ProjectSettingsLineSite
    {
        internal static byte[] ChangeCommand(System.Security.Cryptography.HashAlgorithm algorithm, System.IO.Stream inputStream) => algorithm.ComputeHash(inputStream);
    }
}
