namespace a
{
    internal sealed class WindowEditor
    {
        internal static void ChangeCommand(System.Security.Cryptography.SymmetricAlgorithm algorithm, System.Security.Cryptography.PaddingMode mode) => algorithm.Padding = mode;
    }
}
