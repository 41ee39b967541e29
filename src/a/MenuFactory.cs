namespace a
{
    /// <summary>
    /// Asks the user to pick one of several backups and enter its password (SelectionOptions,
    /// PaneProvider.ChangeCommand). ChangeCommand is true when the last dialog was cancelled.
    /// </summary>
    public interface MenuFactory
    {
        bool ChangeCommand { get; }
        bool AddAspect(string[] backups, ViewService viewService, out string result);
    }
}
