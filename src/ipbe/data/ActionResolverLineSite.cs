/*
 * A static readonly field typed as this class; nothing here sets it.
 */
using System.Windows.Forms;

namespace ipbe.data
{
    internal sealed class ActionResolverLineSite
    {
        protected internal static readonly ActionResolverLineSite parentLock;
    }
}
