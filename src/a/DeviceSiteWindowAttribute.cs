namespace a
{
    internal sealed class DeviceSiteWindowAttribute
    {
        internal static void ChangeCommand(global::a.PcitureConverter dialog, global::a.FormService handler) => dialog.submit = handler;
    }
}
