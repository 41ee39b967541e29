namespace ipbe.data
{
    internal sealed class ActivityEditorLineSite
    {
        internal static readonly ActivityEditorLineSite parentLock;
    }
}
