/*
 * Keeps a shared self-instance and sets how a Graphics object smooths lines and curves, which
 * affects drawing done after the call but not what was already drawn.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class TemplateListLineSite
    {
        protected internal static readonly TemplateListLineSite parentLock = new TemplateListLineSite();

        internal static void ChangeCommand(System.Drawing.Graphics graphics, System.Drawing.Drawing2D.SmoothingMode mode) => graphics.SmoothingMode = mode;
    }
}
