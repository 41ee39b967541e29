namespace a
{
    internal sealed class ToolbarCollection
    {
        internal static readonly ToolbarCollection parentLock = new ToolbarCollection();
    }
}
