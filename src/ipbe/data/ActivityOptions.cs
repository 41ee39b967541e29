/*
 * Holds one static readonly field of its own type, which nothing here assigns.
 */
using System.Security;
using System.Security.Principal;
using System.Windows.Forms;

namespace ipbe.data
{
    internal sealed class ActivityOptions
    {
        protected internal static readonly ActivityOptions parentLock;
    }
}
