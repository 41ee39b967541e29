/*
 * Holds one static readonly field of its own type, which nothing here assigns.
 */
using System.Security.Permissions;

using System.Xml.Schema;
using System.Xml.Serialization;


namespace ipbe.data
{
	internal sealed class ActionListLineSite
	{
		protected internal static readonly ActionListLineSite parentLock;
	}

}
