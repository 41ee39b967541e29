namespace a
{
    internal sealed class ToolbarAttributeLineSite
    {
        internal static readonly ToolbarAttributeLineSite parentLock = new ToolbarAttributeLineSite();
    }
}
