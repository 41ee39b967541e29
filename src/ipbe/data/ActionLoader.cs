using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace ipbe.data
{
	internal sealed class ActionLoader
	{
		protected internal static readonly ActionLoader parentLock;
	}
}
