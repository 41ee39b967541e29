namespace a
{
    /// <summary>
    /// Answer of the existing-file prompt: parentLock cancels, outputList writes under the other
    /// name, windowLength overwrites.
    /// </summary>
    public enum XmlFileEventArgs
    {
        parentLock,
        outputList,
        windowLength
    }
}
