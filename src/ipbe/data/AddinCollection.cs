/*
 * Delegate type that takes no arguments and returns an int.
 */
namespace ipbe.data
{
	public delegate int AddinCollection();
}
