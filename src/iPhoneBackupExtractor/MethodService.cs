using System.Text;
using BriveVel.Controls;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Reads a reply message in network byte order. Reads past the end of the data give zeros.
    /// </summary>
    public sealed class MethodService
    {
        private readonly byte[] data;
        private int position;

        public MethodService(byte[] data)
        {
            this.data = data;
            this.position = 0;
        }

        public MethodService(byte[] data, int position)
        {
            this.data = data;
            this.position = position;
        }

        public int Position
        {
            get { return this.position; }
            set { this.position = value; }
        }

        public byte ChangeCommand()
        {
            if (this.position >= this.data.Length)
            {
                return 0;
            }
            return this.data[this.position++];
        }

        /// <summary>
        /// Moves by offset, then reads a 16-bit value.
        /// </summary>
        public ushort ChangeCommand(int offset)
        {
            this.position += offset;
            return this.dhh();
        }

        public ushort dhh() => (ushort) (this.ChangeCommand() << 8 | this.ChangeCommand());

        public uint dhi() => (uint) (this.dhh() << 16 | this.dhh());

        /// <summary>
        /// Reads a domain name: length-prefixed labels ending in a zero byte, or in a pointer
        /// (two top bits set) to a name earlier in the message.
        /// </summary>
        public string dhj()
        {
            StringBuilder name = new StringBuilder();
            int length;
            while ((length = this.ChangeCommand()) != 0)
            {
                if ((length & 0xc0) == 0xc0)
                {
                    MethodService pointed = new MethodService(this.data, (length & 0x3f) << 8 | this.ChangeCommand());
                    name.Append(pointed.dhj());
                    return name.ToString();
                }
                for (; length > 0; length--)
                {
                    name.Append((char) this.ChangeCommand());
                }
                name.Append('.');
            }
            if (name.Length == 0)
            {
                return ".";
            }
            return name.ToString();
        }

        public byte[] dhk(int length)
        {
            byte[] bytes = new byte[length];
            for (int i = 0; i < length; i++)
            {
                bytes[i] = this.ChangeCommand();
            }
            return bytes;
        }

        /// <summary>
        /// Reads a character string: one length byte, then that many characters.
        /// </summary>
        public string AddAspect()
        {
            int length = this.ChangeCommand();
            StringBuilder text = new StringBuilder(length);
            for (; length > 0; length--)
            {
                text.Append((char) this.ChangeCommand());
            }
            return text.ToString();
        }

        /// <summary>
        /// Reads the payload of a record of the given type, which follows its 16-bit length, and
        /// ends after that length whatever the payload class read.
        /// </summary>
        public ReferenceLayout ChangeCommand(DeploymentManager type)
        {
            int end = this.position + this.ChangeCommand(-2);
            ReferenceLayout payload = this.ReadPayload(type);
            this.position = end;
            return payload;
        }

        private ReferenceLayout ReadPayload(DeploymentManager type)
        {
            switch (type)
            {
                case DeploymentManager.A:
                    return new PackageEditor(this);
                case DeploymentManager.NS:
                    return new NameServerRecord(this);
                case DeploymentManager.MD:
                case DeploymentManager.MF:
                case DeploymentManager.MB:
                case DeploymentManager.MG:
                    return new MailboxRecord(this);
                case DeploymentManager.CNAME:
                    return new AliasRecord(this);
                case DeploymentManager.SOA:
                    return new StartOfAuthorityRecord(this);
                case DeploymentManager.MR:
                    return new NameRecord(this);
                case DeploymentManager.WKS:
                    return new WellKnownServicesRecord(this);
                case DeploymentManager.PTR:
                    return new PointerRecord(this);
                case DeploymentManager.MINFO:
                    return new MailInfoRecord(this);
                case DeploymentManager.MX:
                    return new MailExchangeRecord(this);
                case DeploymentManager.TXT:
                    return new TextRecord(this);
                case DeploymentManager.RP:
                    return new ResponsiblePersonRecord(this);
                case DeploymentManager.X25:
                    return new X25Record(this);
                case DeploymentManager.RT:
                    return new RouteThroughRecord(this);
                case DeploymentManager.NSAP:
                    return new NsapRecord(this);
                case DeploymentManager.SIG:
                    return new SignatureRecord(this);
                case DeploymentManager.PX:
                    return new X400MappingRecord(this);
                case DeploymentManager.AAAA:
                    return new PathAttribute(this);
                case DeploymentManager.LOC:
                    return new LocationRecord(this);
                case DeploymentManager.SRV:
                    return new ServiceRecord(this);
                case DeploymentManager.NAPTR:
                    return new NamingAuthorityRecord(this);
                case DeploymentManager.TKEY:
                    return new TransactionKeyRecord(this);
                case DeploymentManager.TSIG:
                    return new TransactionSignatureRecord(this);
                default:
                    return new UnknownRecord(this);
            }
        }
    }
}
