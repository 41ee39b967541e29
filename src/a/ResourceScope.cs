namespace a
{
	/// <summary>
	/// A notification with no arguments (pane, form and window events).
	/// </summary>
	public delegate void ResourceScope();
}
