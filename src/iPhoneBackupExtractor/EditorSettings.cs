namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Record class asked for in a question.
    /// </summary>
    public enum EditorSettings : ushort
    {
        IN = 1
    }
}
