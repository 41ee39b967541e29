using System.Windows.Forms;

namespace a
{
    internal sealed class StubDictionary
    {
        protected internal static readonly StubDictionary parentLock = new StubDictionary();
    }
}
