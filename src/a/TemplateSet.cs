using System.Windows.Forms;

namespace a
{
    internal sealed class TemplateSet
    {
        protected internal static readonly TemplateSet parentLock = new TemplateSet();
    }
}
