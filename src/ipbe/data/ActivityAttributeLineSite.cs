namespace ipbe.data
{
    internal sealed class ActivityAttributeLineSite
    {
        internal static readonly ActivityAttributeLineSite parentLock;
    }   
}
