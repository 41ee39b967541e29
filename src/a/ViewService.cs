namespace a
{
    /// <summary>
    /// Checks the backup picked in SelectionOptions before its password is asked for; output
    /// carries the check's message.
    /// </summary>
    public delegate bool ViewService(string backupName, out string output);
}
