namespace a
{
    internal sealed class ToolboxQueue
    {
        internal static string ChangeCommand(ipbe.views.WinForms.Controls.WFAppData appData) => appData.Name;
    }
}
