namespace a
{
    /// <summary>
    /// Account creation callback of the activation view (MemoryCollection.createAccount; the
    /// NodeLayout dialog calls it with the entered email): returns true when the account was made.
    /// </summary>
    public delegate bool DirectoryEventArgs(string email);
}
