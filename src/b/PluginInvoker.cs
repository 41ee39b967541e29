namespace b
{
    /// <summary>
    /// One-argument callback with a result: the key selector that MemorySite orders by.
    /// </summary>
    public delegate T1 PluginInvoker<A, T1>(A arg1);
}
