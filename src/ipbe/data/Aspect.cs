namespace ipbe.data
{
	internal sealed class Aspect
	{
        protected internal static readonly Aspect parentLock;
    }
}
