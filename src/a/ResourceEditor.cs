namespace a
{
	/// <summary>
	/// A backup step run before the exports; ReduceDevice checks its result and is told whether
	/// exports follow.
	/// </summary>
	public interface ResourceEditor : NetworkTree
	{
		bool ReduceDevice(bool exportsFollow);
	}
}
