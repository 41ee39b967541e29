namespace a
{
    /// <summary>
    /// Links of the contact dialog, as reported to the host's handler.
    /// </summary>
    public enum ResourceDictionary
    {
        parentLock,
        outputList,
        windowLength,
        colorAvailable
    }
}
