using System.Net;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// An A record: one IPv4 address.
    /// </summary>
    public sealed class PackageEditor : ReferenceLayout
    {
        public IPAddress Address;

        public PackageEditor(MethodService reader)
        {
            this.Address = new IPAddress(reader.dhk(4));
        }

        public override string ToString() => this.Address.ToString();
    }
}
