namespace a
{
    /// <summary>
    /// The kind of a record column (PackageList.ang). The record parser reads parentLock and
    /// keywordsDisposed/colorAvailable columns as integers, outputList and previousManager as
    /// text, activeWindow as text that must parse as a guid, handlerHandle as text checked by the
    /// column's own predicate, windowLength, fontPosition and fontLength as blobs; optionsID
    /// columns are skipped. Only the names matter: no value is stored or cast.
    /// </summary>
    public enum MethodLayout
    {
        parentLock,
        outputList,
        windowLength,
        colorAvailable,
        keywordsDisposed,
        optionsID,
        activeWindow,
        fontPosition,
        fontLength,
        previousManager,
        handlerHandle
    }
}
