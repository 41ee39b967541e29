namespace a
{
    /// <summary>
    /// Supplies the bytes of an app icon on demand (AppData.AppIcon); ActivatorOptions calls it
    /// once and caches the result.
    /// </summary>
    public delegate byte[] MenuEditor();
}
