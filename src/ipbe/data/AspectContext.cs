/*
 * Delegate type with no parameters that returns a bool.
 */
namespace ipbe.data
{
	public delegate bool AspectContext();
}
