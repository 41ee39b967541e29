using System.Net;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// An AAAA record: one IPv6 address.
    /// </summary>
    public sealed class PathAttribute : ReferenceLayout
    {
        public IPAddress Address;

        public PathAttribute(MethodService reader)
        {
            this.Address = new IPAddress(reader.dhk(16));
        }

        public override string ToString() => this.Address.ToString();
    }
}
