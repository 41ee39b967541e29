/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class StubTable
    {
        internal static readonly StubTable parentLock = new StubTable();
    }
}
