/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class StubFactoryLineSite
    {
        protected internal static readonly StubFactoryLineSite parentLock = new StubFactoryLineSite();
    }
}
