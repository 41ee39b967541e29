namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Record type asked for in a question (same numbers as DeploymentManager).
    /// </summary>
    public enum DatabaseStream : ushort
    {
        A = 1,
        TXT = 16
    }
}
