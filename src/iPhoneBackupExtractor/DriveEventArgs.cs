namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Base row type holding an optional numeric id.
    /// </summary>
    public class DriveEventArgs : DeviceOptions
    {
        [AssemblyStack]
        public int? parentLock;

        public DriveEventArgs(int? id)
        {
            parentLock = id;
        }
    }
}
