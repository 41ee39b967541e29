/*
 * Reports whether two Type references differ, using Type's inequality operator.
 */
namespace ipbe.data
{
	internal sealed class AspectAttribute
	{
		internal static readonly AspectAttribute parentLock;

		internal static bool ChangeCommand(System.Type left, System.Type right) => left != right;
	}
}
