namespace a
{
    internal sealed class AspectProvider
    {
        internal static string ChangeCommand(global::ipbe.presenter.BackupItemVM item) => item.DisplayName;
    }
}
