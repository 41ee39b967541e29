/*
 * Keeps a shared self-instance and creates, without throwing it, a CryptographicException that
 * carries the given message.
 */
namespace a
{
    internal sealed class ToolbarCollection
    {
        internal static readonly ToolbarCollection parentLock = new ToolbarCollection();

        internal static System.Security.Cryptography.CryptographicException ChangeCommand(string message) => new System.Security.Cryptography.CryptographicException(message);
    }
}
