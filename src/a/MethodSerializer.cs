namespace a
{
    /// <summary>
    /// Which of the three links of the notice bar (StubQueue) was clicked; the bar passes it to
    /// its action callback.
    /// </summary>
    public enum MethodSerializer
    {
        parentLock,
        outputList,
        windowLength
    }
}
