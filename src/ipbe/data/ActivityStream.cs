namespace ipbe.data
{
    internal sealed class ActivityStream
    {
		internal static readonly ActivityStream parentLock;
    }
}
