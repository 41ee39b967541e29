/*
 * Loads key material into an RSA provider; with only the public values loaded, it can encrypt and
 * verify but cannot decrypt or sign.
 */
namespace Namespace
{
    internal sealed class PluginSettingsLineSite
    {
        internal static readonly PluginSettingsLineSite parentLock;

        internal static void ChangeCommand(System.Security.Cryptography.RSACryptoServiceProvider rsa, System.Security.Cryptography.RSAParameters parameters) => rsa.ImportParameters(parameters);
    }
}
