using System.Collections.Generic;
using System.Net;
using System.Text;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// One entry of the question section: a name, the record type and the record class asked for.
    /// </summary>
    public sealed class XmlFileQueue
    {
        public string Name;
        public DatabaseStream Type;
        public EditorSettings Class;

        public XmlFileQueue(string name, DatabaseStream type, EditorSettings recordClass)
        {
            this.Name = name.EndsWith(".") ? name : name + ".";
            this.Type = type;
            this.Class = recordClass;
        }

        public XmlFileQueue(MethodService reader)
        {
            this.Name = reader.dhj();
            this.Type = (DatabaseStream) reader.dhh();
            this.Class = (EditorSettings) reader.dhh();
        }

        /// <summary>
        /// The question as sent: the name as length-prefixed labels ending in a zero byte, then
        /// type and class in network byte order.
        /// </summary>
        public byte[] ChangeCommand
        {
            get
            {
                List<byte> bytes = new List<byte>();
                foreach (string label in this.Name.Split('.'))
                {
                    if (label.Length > 0)
                    {
                        bytes.Add((byte) label.Length);
                        bytes.AddRange(Encoding.ASCII.GetBytes(label));
                    }
                }
                bytes.Add(0);
                bytes.AddRange(System.BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short) this.Type)));
                bytes.AddRange(System.BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short) this.Class)));
                return bytes.ToArray();
            }
        }
    }
}
