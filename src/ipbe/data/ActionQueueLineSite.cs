/*
 * Sealed class whose lone static field is never assigned, so it stays null.
 */
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace ipbe.data
{
	internal sealed class ActionQueueLineSite
	{
		protected internal static readonly ActionQueueLineSite parentLock;
	}
}
