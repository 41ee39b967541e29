/*
 * Returns the index of the last occurrence of a char in a string, or -1 when absent; "a.b.c" with
 * '.' gives 3.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace ipbe.data
{
    internal sealed class AddinLoader
    {
        protected internal static readonly AddinLoader parentLock;

        internal static int ChangeCommand(string text, char value) => text.LastIndexOf(value);
    }
}
