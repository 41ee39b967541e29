namespace ipbe.data
{
	internal sealed class ActionTable
	{
		protected internal static readonly ActionTable parentLock;
	}
}
