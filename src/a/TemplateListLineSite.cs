using System.Windows.Forms;

namespace a
{
    internal sealed class TemplateListLineSite
    {
        protected internal static readonly TemplateListLineSite parentLock = new TemplateListLineSite();
    }
}
