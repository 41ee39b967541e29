/*
 * Holds one static readonly field of its own type, never assigned here.
 */
namespace ipbe.data
{
	internal sealed class AspectDictionaryLineSite
	{
		protected internal static readonly AspectDictionaryLineSite parentLock;
	}
}
