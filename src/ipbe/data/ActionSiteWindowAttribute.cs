/*
 * Sealed class carrying a single self-typed static field with no initializer.
 */
using System.Windows.Forms;

namespace ipbe.data
{
    internal sealed class ActionSiteWindowAttribute
    {
        internal static readonly ActionSiteWindowAttribute parentLock;
    }
}
