/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class StubConverter
    {
        protected internal static readonly StubConverter parentLock = new StubConverter();
    }
}
