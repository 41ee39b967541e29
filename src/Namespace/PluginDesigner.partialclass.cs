namespace Namespace
{
    internal sealed partial class PluginDesigner
    {
        internal static void ChangeCommand(ipbe.views.WinForms.Controls.WFAppData appData, System.Drawing.Image icon) => appData.Icon = icon;
    }
}
