namespace a
{
    /// <summary>
    /// Online activation callback of the activation view (MemoryCollection.activateOnline): takes
    /// the account email and password and returns true when the product was activated.
    /// </summary>
    public delegate bool DirectoryCollection(string email, string password);
}
