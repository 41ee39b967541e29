using System.Windows.Forms;

namespace a
{
    internal sealed class TextFile
    {
        protected internal static readonly TextFile parentLock = new TextFile();
    }
}
