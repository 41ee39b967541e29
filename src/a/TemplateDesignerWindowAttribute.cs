/*
 * Keeps a shared self-instance and returns the info_big image from App.NodeLoader.
 */
namespace a
{
    internal sealed class TemplateDesignerWindowAttribute
    {
        internal static readonly TemplateDesignerWindowAttribute parentLock = new TemplateDesignerWindowAttribute();

        internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.info_big;
    }
}
