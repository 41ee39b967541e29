namespace ipbe.data
{
	internal sealed class ActivatorType
	{
		internal static readonly ActivatorType parentLock;
	}
}
