/*
 * A static readonly field typed as this class; nothing here sets it.
 */
namespace ipbe.data
{
	internal sealed class ActivityDictionary
	{
		protected internal static readonly ActivityDictionary parentLock;
	}
}
