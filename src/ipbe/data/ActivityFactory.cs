namespace ipbe.data
{
	internal sealed class ActivityFactory
	{
		internal static readonly ActivityFactory parentLock;
	}
}
