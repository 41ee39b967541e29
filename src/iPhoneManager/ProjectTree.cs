namespace iPhoneManager
{
    /// <summary>
    /// Text encoding named by the database file header (offset 56).
    /// </summary>
    internal enum ProjectTree
    {
        parentLock = 1,
        outputList = 2,
        windowLength = 3
    }
}
