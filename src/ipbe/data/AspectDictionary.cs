namespace ipbe.data
{
	internal sealed class AspectDictionary
	{
		protected internal static readonly AspectDictionary parentLock;
	}
}
