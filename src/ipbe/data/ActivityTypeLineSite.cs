/*
 * Converts seconds to a TimeSpan; a value of 90 gives one minute thirty seconds.
 */
namespace ipbe.data
{
	internal sealed class ActivityTypeLineSite
	{
        internal static readonly ActivityTypeLineSite parentLock;

		internal static System.TimeSpan ChangeCommand(double value) => System.TimeSpan.FromSeconds(value);
    }
}
