namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Base of the record payloads (the BriveVel.Controls record classes, PackageEditor and
    /// PathAttribute). parentLock links a payload back to the record that holds it.
    /// </summary>
    public abstract class ReferenceLayout
    {
        public MemoryProvider parentLock;
    }
}
