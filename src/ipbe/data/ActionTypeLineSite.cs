/*
 * Two static readonly self-typed fields, parentLock and outputList, both unassigned here.
 */
namespace ipbe.data
{
	internal sealed class ActionTypeLineSite
	{
		internal static readonly ActionTypeLineSite parentLock;

		protected internal static readonly ActionTypeLineSite outputList;
	}
}
