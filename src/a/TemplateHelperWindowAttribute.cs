/*
 * Keeps a shared self-instance and returns the warning_big image from App.NodeLoader.
 */
namespace a
{
    internal sealed class TemplateHelperWindowAttribute
    {
        internal static readonly TemplateHelperWindowAttribute parentLock = new TemplateHelperWindowAttribute();

        internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.warning_big;
    }
}
