/*
 * Int enum of sixteen members valued 0 through 15 in declaration order, so messageEnabled is 15.
 */
namespace ipbe.data
{
	public enum ActionStream : int
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable,
		keywordsDisposed,
		optionsID,
		activeWindow,
		fontPosition,
		fontLength,
		previousManager,
		handlerHandle,
		cancelMap,
		previousCategory,
		propStoreLength,
		lastNode,
		messageEnabled,
	}
}
