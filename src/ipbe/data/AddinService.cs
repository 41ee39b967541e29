/*
 * Six-member int enum valued 0 through 5 in order.
 */
namespace ipbe.data
{
	public enum AddinService : int
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable,
		keywordsDisposed,
		optionsID,
	}
}
