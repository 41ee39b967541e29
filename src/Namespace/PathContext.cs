/*
 * Two static wrappers: one builds a decryptor from a symmetric algorithm, the other constructs a
 * Font with an explicit GDI character set.
 */
namespace Namespace
{
    internal sealed class PathContext
    {
        internal static readonly PathContext parentLock;

        /// <summary>
        /// CreateDecryptor uses the algorithm's Key and IV as they stand at call time, so set both
        /// first; the transform it returns is disposable and is the kind of input
        /// PluginSerializerLineSite.ChangeCommand runs TransformFinalBlock on.
        /// </summary>
        internal static System.Security.Cryptography.ICryptoTransform ChangeCommand(System.Security.Cryptography.SymmetricAlgorithm algorithm) => algorithm.CreateDecryptor();

        /// <summary>
        /// Each call makes a new Font, which the caller owns and must dispose; emSize is measured
        /// in the given unit.
        /// </summary>
        internal static System.Drawing.Font DetachTextFile(string familyName, float emSize, System.Drawing.FontStyle style, System.Drawing.GraphicsUnit unit, byte gdiCharSet) => new System.Drawing.Font(familyName, emSize, style, unit, gdiCharSet);
    }
}
