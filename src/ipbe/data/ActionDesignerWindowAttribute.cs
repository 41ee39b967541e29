/*
 * Sealed class carrying a single self-typed static field with no initializer, so null.
 */
using System.Security;
using System.Security.Principal;
using System.Windows.Forms;

namespace ipbe.data
{
    internal sealed class ActionDesignerWindowAttribute
    {
        protected internal static readonly ActionDesignerWindowAttribute parentLock;
    }    
}
