namespace a
{
    internal sealed class ToolbarConverter
    {
        internal static readonly ToolbarConverter parentLock = new ToolbarConverter();
    }
}
