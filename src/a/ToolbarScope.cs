namespace a
{
	/// <summary>
	/// Which items of a tag a source yields: parentLock is the default view, outputList is the
	/// view the export counts its selected entries in.
	/// </summary>
	public enum ToolbarScope
	{
		parentLock,
		outputList
	}
}
