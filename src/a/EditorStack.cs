namespace a
{
    internal sealed class EditorStack
    {
        internal static void ChangeCommand(System.Security.Cryptography.SymmetricAlgorithm algorithm, byte[] iv) => algorithm.IV = iv;
    }
}
