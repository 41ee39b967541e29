/*
 * Declares ServerInfo, an ApplicationException whose two constructors pass a message, and
 * optionally an inner exception, to the base class.
 */
namespace b
{
    using System;

    public sealed class ServerInfo : System.ApplicationException
    {
        public ServerInfo(string message) : base(message) { }
        public ServerInfo(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
