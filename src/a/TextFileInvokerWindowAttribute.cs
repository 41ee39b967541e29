/*
 * Holds two shared instances of this sealed class and creates a Graphics object for drawing on a
 * control. Each call returns a new Graphics object, which the caller should dispose after drawing.
 */
namespace a
{
    internal sealed class TextFileInvokerWindowAttribute
    {
        internal static readonly TextFileInvokerWindowAttribute parentLock = new TextFileInvokerWindowAttribute();
        protected internal static readonly TextFileInvokerWindowAttribute outputList = new TextFileInvokerWindowAttribute();

        internal static System.Drawing.Graphics AddAspect(System.Windows.Forms.Control control) => control.CreateGraphics();
    }
}
