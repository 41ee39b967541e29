/*
 * Assigns a string to the summary member of a DriveInvoker record.
 */
namespace ipbe.data
{
	internal sealed class ActivityResolverLineSite
	{
		internal static readonly ActivityResolverLineSite parentLock;

		internal static void ChangeCommand(global::a.DriveInvoker record, string value) => record.summary = value;
	}
}
