namespace iPhoneManager
{
    /// <summary>
    /// Schema format number of the database file header (offset 44).
    /// </summary>
    internal enum FormTable
    {
        parentLock = 1,
        outputList = 2,
        windowLength = 3,
        colorAvailable = 4
    }
}
