namespace a
{
    internal sealed class EditorLayout
    {
        internal static System.Drawing.Image ChangeCommand(global::ipbe.views.WinForms.Controls.WFAppData appData) => appData.Icon;
    }
}
