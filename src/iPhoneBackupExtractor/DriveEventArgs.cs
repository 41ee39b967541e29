namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Base row type holding an optional numeric id.
    /// </summary>
    public class DriveEventArgs : ipbe.presenter.SQL.EquatableRecord
    {
        [AssemblyStack]
        public int? parentLock;

        public DriveEventArgs(int? id)
        {
            parentLock = id;
        }
    }
}
