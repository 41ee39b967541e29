namespace a
{
    /// <summary>
    /// Union choice of the trust-verification data (MenuDesigner.cfr): parentLock means the
    /// data points at a file info.
    /// </summary>
    internal enum AspectList
    {
        parentLock = 1
    }
}
