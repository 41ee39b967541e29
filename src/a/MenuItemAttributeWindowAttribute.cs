namespace a
{
    internal sealed class MenuItemAttributeWindowAttribute
    {
        internal static void ChangeCommand(RegistrySite view, System.Action<IPhoneBackupUtil.a.PartitionService> handler) => view.ColumnAction = handler;
    }
}
