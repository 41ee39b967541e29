namespace ipbe.data
{
	internal sealed class ActivityResolverLineSite
	{
		internal static readonly ActivityResolverLineSite parentLock;
	}
}
