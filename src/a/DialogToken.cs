namespace a
{
	/// <summary>
	/// How ActionSite.SearchDockingPane registers tags: parentLock keeps every tag a type has,
	/// outputList keeps providers and counters only for the tags some type declares as its own.
	/// </summary>
	public enum DialogToken
	{
		parentLock,
		outputList
	}
}
