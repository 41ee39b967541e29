namespace a
{
    internal sealed class NetworkTypeLineSite
    {
        internal static byte[] ChangeCommand(System.Security.Cryptography.X509Certificates.X509Certificate certificate) => certificate.GetRawCertData();
    }
}
