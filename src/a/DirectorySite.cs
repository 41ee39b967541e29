namespace a
{
    internal sealed class DirectorySite
    {
        internal static int ChangeCommand(System.Security.Cryptography.HashAlgorithm algorithm, byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) => algorithm.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
    }
}
