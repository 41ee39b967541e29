namespace a
{
    internal sealed class NetworkSiteLineSite
    {
        internal static global::IPhoneBackupUtil.a.PaneHelper ChangeCommand(global::a.AspectScope scope) => scope.updateView;
    }
}
