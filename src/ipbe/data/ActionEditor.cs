using System.Security;
using System.Security.Principal;
using System.Windows.Forms;

namespace ipbe.data
{
    internal sealed class ActionEditor
    {
        internal static readonly ActionEditor parentLock;
    }   
}
