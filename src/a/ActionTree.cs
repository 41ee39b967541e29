/*
 * Loads an embedded resource once into a shared byte table and returns length-prefixed UTF-16
 * strings from it by byte offset. The static constructor picks the resource by a name decoded from
 * Base64 text. It passes that stream with the constant 97 to DiskCollection.ChangeCommand and
 * keeps the returned bytes. Every ChangeCommand(int) lookup reads from that table.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security;
using System.Text;

namespace a
{
    [SecuritySafeCritical]
    internal sealed class ActionTree
    {
        internal static readonly byte[] stringTable;

        static ActionTree()
        {
            if (ActionTree.stringTable == null)
            {
                string resourceName = "aVBob25lQmFja3VwRXh0cmFjdG9yLW1lcmdlZCQ=";
                byte[] bytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                ActionTree.stringTable = DiskCollection.ChangeCommand(97L, stream);
            }
        }

        internal static string ChangeCommand(int index)
        {
            int num = 0;
            // The first byte sets the prefix width. With the top bit clear, it is a one-byte
            // length of 0–127. With the top two bits 10, the length takes two bytes with bit 7
            // masked off. With 11, it takes four bytes with both top bits masked off.
            if ((ActionTree.stringTable[index] & 128) == 0)
            {
                num = (int)ActionTree.stringTable[index];
                index++;
            }
            else
            {
                if ((ActionTree.stringTable[index] & 64) == 0)
                {
                    // For example, the bytes 0x81 0x02 give ((0x81 & ~0x80) << 8) | 0x02 = 258.
                    num = ((int)ActionTree.stringTable[index] & -129) << 8;
                    num |= (int)ActionTree.stringTable[index + 1];
                    index += 2;
                }
                else
                {
                    num = ((int)ActionTree.stringTable[index] & -193) << 24;
                    num |= (int)ActionTree.stringTable[index + 1] << 16;
                    num |= (int)ActionTree.stringTable[index + 2] << 8;
                    num |= (int)ActionTree.stringTable[index + 3];
                    index += 4;
                }
            }
            if (num < 1)
            {
                return string.Empty;
            }
            // The length counts bytes, not characters, so 258 bytes decode as 129 UTF-16
            // characters. Interning lets repeated lookups share one string instance.
            string str = Encoding.Unicode.GetString(ActionTree.stringTable, index, num);
            return string.Intern(str);
        }
    }
}
