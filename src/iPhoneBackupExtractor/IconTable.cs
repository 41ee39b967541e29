using System.Collections.Generic;
using System.Net;
using ipbe.data;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// The 12-byte message header: id, flags, then the counts of the question, answer, authority
    /// and additional sections (windowLength, colorAvailable, keywordsDisposed, optionsID).
    /// </summary>
    public sealed class IconTable
    {
        public ushort Id;
        private ushort flags;
        public ushort windowLength;
        public ushort colorAvailable;
        public ushort keywordsDisposed;
        public ushort optionsID;

        public IconTable()
        {
        }

        public IconTable(MethodService reader)
        {
            this.Id = reader.dhh();
            this.flags = reader.dhh();
            this.windowLength = reader.dhh();
            this.colorAvailable = reader.dhh();
            this.keywordsDisposed = reader.dhh();
            this.optionsID = reader.dhh();
        }

        /// <summary>
        /// The operation code, bits 11 to 14 of the flags.
        /// </summary>
        public ActionStream OpCode
        {
            get { return (ActionStream) ((this.flags >> 11) & 15); }
            set { this.flags = (ushort) ((this.flags & ~(15 << 11)) | (((int) value & 15) << 11)); }
        }

        /// <summary>
        /// Recursion desired, bit 8 of the flags.
        /// </summary>
        public bool RecursionDesired
        {
            get { return (this.flags & 0x100) != 0; }
            set { this.flags = (ushort) (value ? this.flags | 0x100 : this.flags & ~0x100); }
        }

        /// <summary>
        /// The header as sent: six 16-bit values in network byte order.
        /// </summary>
        public byte[] ChangeCommand
        {
            get
            {
                List<byte> bytes = new List<byte>();
                foreach (ushort value in new ushort[] { this.Id, this.flags, this.windowLength, this.colorAvailable, this.keywordsDisposed, this.optionsID })
                {
                    bytes.AddRange(System.BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short) value)));
                }
                return bytes.ToArray();
            }
        }
    }
}
