/*
 * Holds one static readonly field of its own type, which nothing here assigns.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace ipbe.data
{
    internal sealed class ActionDictionary
    {
        protected internal static readonly ActionDictionary parentLock;
    }
}
