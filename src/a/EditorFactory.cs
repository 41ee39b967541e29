namespace a
{
    /// <summary>
    /// Revocation checks of the trust-verification data (MenuDesigner.cfq): parentLock is none.
    /// </summary>
    internal enum EditorFactory
    {
        parentLock
    }
}
