namespace ipbe.data
{
	internal sealed class AspectAttribute
	{
		internal static readonly AspectAttribute parentLock;
	}
}
