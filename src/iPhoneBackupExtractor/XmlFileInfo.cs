using System.IO;
using System.Security.Cryptography;
using ipbe;
using IPhoneBackupUtil.a;
using a;
using MemoryStream = System.IO.MemoryStream;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Utility class for wrapping and unwrapping keys with a 256 bit Rijndael cipher.
    /// </summary>
    internal sealed class XmlFileInfo
    {
        /// <summary>
        /// 32 bytes because the block size below is 256 bits; the IV must match the block size, so
        /// it is 32 bytes too.
        /// </summary>
        private byte[] key = new byte[32];
        private byte[] iv = new byte[32];

        public XmlFileInfo()
        {
        }

        /// <summary>
        /// Sets up the key and initial vector (IV) for the block cipher
        /// </summary>
        /// <param name="b">The key</param>
        /// <param name="e">The initial vector for the block cipher</param>
        /// <returns>True if succesful, or false if unsuccessful</returns>
        public bool ChangeCommand(byte[] b, byte[] e)
        {
            try
            {
                QueueContextLineSite.ChangeCommand(b, this.key, this.key.Length);
                QueueContextLineSite.ChangeCommand(e, this.iv, this.iv.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Encodes the text and wraps the resulting bytes
        /// </summary>
        /// <param name="e">The text to wrap</param>
        /// <returns>The wrapped data</returns>
        public byte[] ChangeCommand(string e)
        {
            // Text is turned into bytes before wrapping, and unwrapping decodes with the same
            // encoding.
            byte[] derived = XmlFileCollection.ChangeCommand(DiskTree.ChangeCommand(), e);
            return this.ChangeCommand(derived);
        }

        /// <summary>
        /// Simple wrapper around the unwrap method that returns either null or
        /// the unwrapped data as text.
        /// </summary>
        /// <param name="b"></param>
        /// <returns>The unwrapped text</returns>
        public string AddAspect(byte[] b)
        {
            try
            {
                // A null from the unwrap and any decoding error both give null, so callers cannot
                // tell the two cases apart.
                byte[] unwrap = this.dhe(b);
                if (unwrap == null)
                {
                    return null;
                }
                return PackageTree.ChangeCommand(DiskTree.ChangeCommand(), unwrap);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Encrypts the data padded to a 32 byte boundary and stores the original
        /// length in the last four bytes.
        /// </summary>
        public byte[] ChangeCommand(byte[] b)
        {
            int dataLength = b.Length;          // length of data we're encrypting
            // Rounds up to whole 32-byte blocks, e.g. 45 bytes gives 64 and 64 stays 64; with
            // padding off the cipher only accepts whole blocks.
            int paddedLength = (dataLength + 31) / 32 * 32;  // modified to make sure length sits on a 32 byte boundary
            byte[] e = new byte[paddedLength];
            QueueContextLineSite.ChangeCommand(b, e, dataLength);  // Store data in the temporary byte[] used, the rest is zero padded
            RijndaelManaged c = ViewManager.ChangeCommand();
            c.BlockSize = 256;
            c.Key = this.key;
            c.IV = this.iv;
            c.Padding = PaddingMode.None;
            RijndaelManaged es = c;
            ICryptoTransform i = es.CreateEncryptor();
            // The zero bytes after the data are encrypted along with it; the stored length is what
            // lets the unwrap remove them.
            MemoryStream ms = new MemoryStream(e, 0, paddedLength);
            CryptoStream cs = OutlineTree.ChangeCommand(ms, i, CryptoStreamMode.Read);
            byte[] k = new byte[paddedLength + 4];  // encrypted data
            int add = cs.Read(k, 0, paddedLength);

            // Little-endian, lowest byte first: a length of 300 is stored as 2C 01 00 00. The
            // output is always the padded length plus 4.
            int length = dataLength;   // store length in last 4 bytes of array
            k[paddedLength++] = (byte)length;
            length >>= 8;
            k[paddedLength++] = (byte)length;
            length >>= 8;
            k[paddedLength++] = (byte)length;
            length >>= 8;
            k[paddedLength] = (byte)length;

            return k;
        }

        /// <summary>
        /// Unwraps data whose original length is stored in the last four bytes
        /// </summary>
        public byte[] dhe(byte[] b)
        {
            if (b == null)
            {
                return null;
            }
            try
            {
                // The last four bytes hold the original length, lowest byte first; input shorter
                // than four bytes fails the index and returns null.
                int totalLength = b.Length;
                int dataLength = totalLength - 4;
                int length = 0;
                int m = dataLength + 3;
                length |= b[m--];
                length <<= 8;
                length |= b[m--];
                length <<= 8;
                length |= b[m--];
                length <<= 8;
                length |= b[m];
                RijndaelManaged c = ViewManager.ChangeCommand();
                c.BlockSize = 256;
                c.Key = this.key;
                c.IV = this.iv;
                c.Padding = PaddingMode.None;
                RijndaelManaged es = c;

                ICryptoTransform i = es.CreateDecryptor();
                MemoryStream ms = new MemoryStream(b, 0, dataLength);
                CryptoStream cs = OutlineTree.ChangeCommand(ms, i, CryptoStreamMode.Read);
                byte[] k = new byte[dataLength];
                int add = cs.Read(k, 0, dataLength);

                // Cuts the zero padding off, e.g. 68 bytes in gives 64 decrypted and, with a
                // stored 45, 45 returned. A stored length larger than the decrypted data makes the
                // copy fail, and null is returned.
                byte[] unwrapped = new byte[length];
                QueueContextLineSite.ChangeCommand(k, unwrapped, length);

                return unwrapped;
            }
            catch
            {
                return null;
            }
        }
    }
}
