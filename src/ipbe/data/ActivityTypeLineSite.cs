namespace ipbe.data
{
	internal sealed class ActivityTypeLineSite
	{
        internal static readonly ActivityTypeLineSite parentLock;
    }
}
