/*
 * Two static pass-throughs: one joins four strings with string.Concat, which treats a null
 * argument as empty, and one resizes a stream with SetLength.
 */
using System.Security;
using System.Security.Principal;
using System.Windows.Forms;

namespace ipbe.data
{
    internal sealed class ActionEditor
    {
        internal static readonly ActionEditor parentLock;

        internal static string ChangeCommand(string str0, string str1, string str2, string str3) => string.Concat(str0, str1, str2, str3);
        internal static void DetachTextFile(System.IO.Stream stream, long value) => stream.SetLength(value);
    }   
}
