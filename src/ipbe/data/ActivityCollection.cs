namespace ipbe.data
{
	internal sealed class ActivityCollection
	{
		internal static readonly ActivityCollection parentLock;
	}
}
