/*
 * Keeps a shared self-instance and builds a new WFAppData control from a ControlAttribute value.
 */
namespace a
{
    internal sealed class TemplateOptions
    {
        internal static readonly TemplateOptions parentLock = new TemplateOptions();

        internal static ipbe.views.WinForms.Controls.WFAppData ChangeCommand(ipbe.presenter.ControlAttribute mi) => new ipbe.views.WinForms.Controls.WFAppData(mi);
    }
}
