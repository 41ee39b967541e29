namespace b
{
    /// <summary>
    /// A notification with no arguments (pane and form events).
    /// </summary>
    public delegate void ResourceScope();
}
