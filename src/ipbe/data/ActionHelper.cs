/*
 * Writes a byte array to a path through File.WriteAllBytes, which creates the file or overwrites
 * an existing one.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ipbe.data
{
    internal sealed class ActionHelper
    {
        internal static readonly ActionHelper parentLock;

        internal static void ChangeCommand(string path, byte[] bytes) => System.IO.File.WriteAllBytes(path, bytes);
    }
}
