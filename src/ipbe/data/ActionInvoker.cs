/*
 * A static readonly field typed as this class; nothing here sets it.
 */
namespace ipbe.data
{
	internal sealed class ActionInvoker
	{
		protected internal static readonly ActionInvoker parentLock;
	}
}
