namespace a
{
    internal sealed class StubDesigner
    {
        internal static void ChangeCommand(ipbe.views.WinForms.Controls.WFAppData appData, string name) => appData.Name = name;
    }
}
