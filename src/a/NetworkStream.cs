namespace a
{
	/// <summary>
	/// A queued piece of work with no arguments and no result.
	/// </summary>
	public delegate void NetworkStream();
}
