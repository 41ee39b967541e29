/*
 * Runs the final transform step over inputCount bytes starting at inputOffset and returns a new
 * array; padding can make the output length differ from the input, as when a decryptor from
 * PathContext.ChangeCommand strips it.
 */
namespace Namespace
{
    internal sealed class PluginSerializerLineSite
    {
        internal static readonly PluginSerializerLineSite parentLock;

        internal static byte[] ChangeCommand(System.Security.Cryptography.ICryptoTransform transform, byte[] inputBuffer, int inputOffset, int inputCount) => transform.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
    }
}
