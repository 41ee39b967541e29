namespace a
{
    internal sealed class DatabaseTable
    {
        internal static void ChangeCommand(ipbe.views.WinForms.Controls.WFAppData appData, MenuEditor request) => appData.GetIcon(request);
    }
}
